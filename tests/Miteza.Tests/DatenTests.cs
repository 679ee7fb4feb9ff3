using Miteza;
using Xunit;

namespace Miteza.Tests
{
    // Datensätze zum Messcontroller: gepackt (mode false) und wieder gelesen (mode true).
    public class DatenTests
    {
        [Fact]
        public void GrenzwerteUeberlebenPackenUndLesen()
        {
            Daten daten = new Daten();
            GwDat gw = daten.GetGwDat();
            gw.RSLGwDat.gw_rsl = 0.3f;
            gw.RIsoGwDat.gw_sk1 = 2.0f;
            byte[] puffer = new byte[524];
            int laenge = daten.WriteGwDat(ref puffer, 3, ref gw, false);

            GwDat gelesen = new GwDat();
            Assert.Equal(laenge, daten.WriteGwDat(ref puffer, 3, ref gelesen, true));
            Assert.Equal(348, laenge);
            Assert.Equal(gw, gelesen);
        }
    }
}
