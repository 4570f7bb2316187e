using System.Collections;
using PointCloudInitializer;
using PointCloudRenderer;
using PointCloudRotoTransla;
using PointCloudSelector;
using PointCloudSetter;
using PointCloudTriangulator;
using Xunit;

namespace Tests
{
    public class PointCloudTests
    {
        [Fact]
        public void MeanWeightedTranslaZ()
        {
            ArrayList ptlist = new ArrayList { new JoinPtData { _orz = 1, _dez = 4 }, new JoinPtData { _orz = 3, _dez = 10 } };
            Assert.Equal(5.0, new RotoTrasla().GetMeanWeightedTransla_z(ptlist));
            Assert.Equal(0.0, new RotoTrasla().GetMeanWeightedTransla_z(new ArrayList()));
        }

        [Fact]
        public void RendererKeepsOneInstanceUntilDestroyed()
        {
            CRenderer renderer = CRenderer.GetInstance();
            Assert.Same(renderer, CRenderer.GetInstance());
            Assert.Equal(1, CRenderer.DestroyInstance());
            Assert.NotSame(renderer, CRenderer.GetInstance());
            CRenderer.DestroyInstance();
        }

        [Fact]
        public unsafe void EngineCallsRunThroughTheStandIn()
        {
            CInitializer.InitializeMgd();
            new CSelector().Dispose();
            new CTriangulator().Dispose();
            CSetter setter = new CSetter();
            setter._cur_matrix = (AcGeMatrix3d*)Module1.new_array(128);
            setter.Dispose();
            Assert.True(setter._cur_matrix == null);
            setter.Dispose();
            CInitializer.FinalizeMgd();
        }
    }
}
