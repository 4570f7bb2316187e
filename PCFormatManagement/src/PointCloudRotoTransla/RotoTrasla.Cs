using System.Collections;

namespace PointCloudRotoTransla
{
    public class JoinPtData
    {
        public int _id;
        public double _weight;
        public double _orx;
        public double _ory;
        public double _orz;
        public double _dex;
        public double _dey;
        public double _dez;
        public double _dix;
        public double _diy;
        public double _diz;
        public JoinPtData()
        {
            this._id = 0;
            this._diz = 0;
            this._diy = 0;
            this._dix = 0;
            this._dez = 0;
            this._dey = 0;
            this._dex = 0;
            this._orz = 0;
            this._ory = 0;
            this._orx = 0;
            this._weight = 1;
        }
    }
    public class RotoTrasla
    {
        #region certified module for managed code
        public double GetMeanWeightedTransla_z(ArrayList ptlist)
        {
            double res = 0;
            if (ptlist.Count > 0)
            {
                //init
                double orz = 0;
                double dez = 0;
                //sum frame
                for (int i = 0; i < ptlist.Count; i++)
                {
                    JoinPtData jpt = (JoinPtData)ptlist[i];
                    double weight = jpt._weight;
                    orz += jpt._orz * weight;
                    dez += jpt._dez * weight;
                }
                //average frame
                dez = dez / ptlist.Count;
                res = dez - orz / ptlist.Count;
            }
            return res;
        }



        #endregion
    }
}
