/*
 * Stores values in IniConfig and IniST750, keeps copies of the XML files they were written to, and
 * then puts other values in memory. It restores the files and calls ReadIniFile, as a restart
 * would, and expects the stored values back. It also checks that a file missing the
 * IniConfig:Einstellung element still yields the values outside it.
 */
using System.IO;
using Miteza;
using Xunit;

namespace Miteza.Tests
{
    // Gespeicherte Einstellungen werden beim nächsten Start (ReadIniFile) wieder gelesen.
    public class EinstellungenTests
    {
        [Fact]
        public void GespeicherteEinstellungenWerdenWiederGelesen()
        {
            // Both files are read first, so memory and files agree before the changes.
            IniConfig.ReadIniFile();
            IniST750.ReadIniFile();
            IniConfig.PrueferFirma = "Elektro Müller & Söhne";
            IniConfig.SystemTestintervall = 24;
            IniST750.IniST750LandesCode = 2055;
            // The copies carry the new values only if the assignments above wrote the files; the
            // assertions after the restart depend on that.
            File.Copy(Konstanten.PathXMLIniConfig, "IniConfig.gespeichert", true);
            File.Copy(Konstanten.PathXMLIniST750, "IniST750.gespeichert", true);

            // andere Werte im Speicher, dann die gespeicherten Dateien wie bei einem Neustart lesen
            IniConfig.PrueferFirma = "anders";
            IniConfig.SystemTestintervall = 12;
            IniST750.IniST750LandesCode = 1031;
            // The assignments above changed the files again, so the kept copies are copied back
            // before reading.
            File.Copy("IniConfig.gespeichert", Konstanten.PathXMLIniConfig, true);
            File.Copy("IniST750.gespeichert", Konstanten.PathXMLIniST750, true);
            IniConfig.ReadIniFile();
            IniST750.ReadIniFile();

            Assert.Equal("Elektro Müller & Söhne", IniConfig.PrueferFirma);
            Assert.Equal((ushort)24, IniConfig.SystemTestintervall);
            Assert.Equal((ushort)2055, IniST750.IniST750LandesCode);

            // eine Datei ohne ein Element (ältere Version): die übrigen werden trotzdem gelesen
            string ohne = File.ReadAllText("IniConfig.gespeichert");
            // ende adds the length of the closing tag, so Remove cuts out the whole element, tags
            // included.
            int anfang = ohne.IndexOf("<IniConfig:Einstellung>"), ende = ohne.IndexOf("</IniConfig:Einstellung>") + "</IniConfig:Einstellung>".Length;
            IniConfig.PrueferFirma = "anders";
            File.WriteAllText(Konstanten.PathXMLIniConfig, ohne.Remove(anfang, ende - anfang));
            IniConfig.ReadIniFile();
            // PrueferFirma is still read after the cut, so it is stored outside the removed
            // element.
            Assert.Equal("Elektro Müller & Söhne", IniConfig.PrueferFirma);
        }
    }
}
