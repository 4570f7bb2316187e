using CDTOPOGRAFIA_MGD;
using Xunit;

namespace Tests
{
    public class TagTests
    {
        [Fact]
        public void StoredTagValuesStay()
        {
            Assert.Equal(26045, (int)RILIEVO.R_GRUPPO_CONTORNI);
            Assert.Equal(26052, (int)RILIEVO.R_PARAMETRI_CALCOLO);
            Assert.Equal(27005, (int)RILIEVO_FACTORY_ENUM.IS_CTO_STRUMENTO_MGD);
            Assert.Equal(27022, (int)RILIEVO_FACTORY_ENUM.IS_CTO_REPORT_MGD);
            Assert.Equal(27027, (int)RILIEVO_FACTORY_ENUM.IS_CTO_IMPOSTAZIONI_DISEGNO_MGD);
            Assert.Equal(26263, (int)RISULTATO_CALCOLO.RC_ERNQ);
            Assert.Equal(26269, (int)RISULTATO_CALCOLO.RC_Q_C);
            Assert.Equal(25225, (int)STAZIONEGPS_021.SG_Z_WGS84);
            Assert.Equal(26027, (int)STRUMENTO.STR_ERR_STADIA);
        }
    }
}
