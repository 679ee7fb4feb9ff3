using System;
using System.Xml;
namespace Miteza
{
	/// <summary>
	/// Static holder for device and country settings. A change through any property setter rewrites
	/// the whole XML file at once, so each change costs a file write.
	/// </summary>
	public sealed class IniST750
	{
		public const string PREFIX = "IniSystemST750";
		#region Parameter-Variablen
		private static ulong GerEinstellungen = 1; // Geräteeinstellungen
		#endregion
		
		#region Parameter-Properties
		public static ulong IniST750Einstellungen
		{
			get { return GerEinstellungen; }
			// Writes only when the value differs, so setting the current value again leaves the
			// file untouched.
			set { if (GerEinstellungen != value) { GerEinstellungen = value; IniST750.WriteIniFile(); }}
		}

		public static string IniST750LandesName
		{
			get { return LandesName; }
			set { if (LandesName != value) { LandesName = value; IniST750.WriteIniFile(); }}
		}

		public static string IniST750LandesKenner
		{
			get { return LandesKenner; }
			set { if (LandesKenner != value) { LandesKenner = value; IniST750.WriteIniFile(); }}
		}

		public static ushort IniST750LandesCode
		{
			get { return LandesCode; }
			set { if (LandesCode != value) { LandesCode = value; IniST750.WriteIniFile(); }}
		}
		#endregion
		
		/// <summary>
		/// All static field initializers run before the static constructor, so these defaults are
		/// already in place when ReadIniFile may overwrite them.
		/// </summary>
		private static string LandesName = "German (Germany)"; // de (Landeskennung)
		private static string LandesKenner = "DEU";	// Länderkenner
		private static ushort LandesCode = 1031; 	// Landescode

		/// <summary>
		/// Runs once, on first use of any member, so that first access reads the settings file and
		/// rewrites it.
		/// </summary>
		static IniST750()
		{
			ReadIniFile();
		}

		private IniST750()
		{
		}

		/// <summary>
		/// Loads the file against the schema. Fields are assigned one by one, so if a step throws,
		/// the values read before it stay and the rest keep their previous values. Afterwards the
		/// file is always rewritten from the current values.
		/// </summary>
		public static void ReadIniFile()
		{
			XmlDocument xDocIniST750 = new XmlDocument();	// XML-Dokument 
			
			
			XmlReader xReadIniST750 = null;
			try {
				// XML-Diese Datei mit SchemaDatei validieren
				XmlReaderSettings rSettings = new XmlReaderSettings();
				rSettings.ValidationType = ValidationType.Schema;
				rSettings.Schemas.Add(null, Konstanten.PathXSDSchemaIniST750);
				
				// XML-Daten für XmlReader aufbereiten
				xReadIniST750 = XmlReader.Create(new XmlTextReader(Konstanten.PathXMLIniST750) { XmlResolver = null }, rSettings);
				xDocIniST750.Load(xReadIniST750);
				
				// Um mit den Methoden SelectSingleNode und SelectNodes auf einzelne Knoten zugreifen zu können
				// muss der XmlNamespaceManager verwendet werden.
				
				XmlNamespaceManager nsmgr = new XmlNamespaceManager(xDocIniST750.NameTable);
				// The namespace URI must match the one WriteIniFile uses, or every
				// SelectSingleNode finds no node.
				nsmgr.AddNamespace(IniST750.PREFIX, "Miteza");
				
				XmlNode selectedNode;
				
				// Geräteeinstellungen lesen
				selectedNode = xDocIniST750.SelectSingleNode("/IniSystemST750:IniSystemST750/IniSystemST750:GeräteEinstellungen/IniSystemST750:GerEinstellungen", nsmgr);
				// An empty element keeps the current value. The text must fit the ulong field
				// to convert.
				if (selectedNode.InnerText != "") {GerEinstellungen = Convert.ToUInt64(selectedNode.InnerText);}

				// Länderkennung lesen
				selectedNode = xDocIniST750.SelectSingleNode("/IniSystemST750:IniSystemST750/IniSystemST750:GeräteEinstellungen/IniSystemST750:LandesName", nsmgr);
				if (selectedNode.InnerText != "") {LandesName = UnEscapeXML(selectedNode.InnerText);}
				selectedNode = xDocIniST750.SelectSingleNode("/IniSystemST750:IniSystemST750/IniSystemST750:GeräteEinstellungen/IniSystemST750:LandesKenner", nsmgr);
				if (selectedNode.InnerText != "") {LandesKenner = UnEscapeXML(selectedNode.InnerText);}
				selectedNode = xDocIniST750.SelectSingleNode("/IniSystemST750:IniSystemST750/IniSystemST750:GeräteEinstellungen/IniSystemST750:LandesCode", nsmgr);
				// The text must be in 0 to 65535 to convert.
				if (selectedNode.InnerText != "") {LandesCode = Convert.ToUInt16(selectedNode.InnerText);}

				xReadIniST750.Close();
			}
			catch(Exception ex) { } 	// An existing file could not be loaded
									// use Standardsettings and recreate the XML-File

			finally { if (xReadIniST750 != null) xReadIniST750.Close(); }
			IniST750.WriteIniFile();
		}
		
		/// <summary>
		/// Rebuilds the document from the current fields. Element names and namespace have to match
		/// the XPath expressions in ReadIniFile and the schema, or the next read falls back to the
		/// defaults. A failed save leaves the in-memory values as they are.
		/// </summary>
		public static void WriteIniFile()
		{
			XmlDocument xDocIniST750 = new XmlDocument();

			// XML-Dokument? beginnt mit XmlDeclaration:
			XmlDeclaration dec = xDocIniST750.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
			
			// Herstellung des Dokumentstammknotens
			xDocIniST750.AppendChild(dec); 
			// Produces <IniSystemST750:IniSystemST750 xmlns:IniSystemST750="Miteza">.
			XmlElement eleRoot = xDocIniST750.CreateElement(IniST750.PREFIX, PREFIX, "Miteza");
			xDocIniST750.AppendChild(eleRoot);
			
			// Geräteeinstellungen
			XmlElement eleGeraet = xDocIniST750.CreateElement(IniST750.PREFIX, "GeräteEinstellungen", "Miteza");
			eleRoot.AppendChild(eleGeraet);

			// Geräte-Einstellung abfragen und aktualisieren
			// <GerEinstellungen>65536</GerEinstellungen>
			XmlElement eleGerEinst = xDocIniST750.CreateElement(IniST750.PREFIX, "GerEinstellungen", "Miteza");
			eleGerEinst.InnerText = GerEinstellungen.ToString();
			eleGeraet.AppendChild(eleGerEinst);

			// Landesname abfragen und aktualisieren
			// <LandesName>German (Germany)</LandesName>
			XmlElement eleLandName = xDocIniST750.CreateElement(IniST750.PREFIX, "LandesName", "Miteza");
			eleLandName.InnerText = LandesName.ToString();
			eleGeraet.AppendChild(eleLandName);

			// Landeskenner abfragen und aktualisieren
			// <LandesKenner>DEU</LandesKenner>
			XmlElement eleLandKenner = xDocIniST750.CreateElement(IniST750.PREFIX, "LandesKenner", "Miteza");
			eleLandKenner.InnerText = LandesKenner.ToString();
			eleGeraet.AppendChild(eleLandKenner);

			// Landescode abfragen und aktualisieren
			// <LandesCode>1031</LandesCode>
			XmlElement eleLandCode = xDocIniST750.CreateElement(IniST750.PREFIX, "LandesCode", "Miteza");
			eleLandCode .InnerText = LandesCode.ToString();
			eleGeraet.AppendChild(eleLandCode);

			// Speichern
			try {
				xDocIniST750.Save(Konstanten.PathXMLIniST750);
			}
			catch(Exception ex) { } 	// if file could not be saved use Standardsettings 
		}
		
		/// <summary>
		/// "&amp;" is replaced first so the entities added by the later replacements are not
		/// escaped again: "a&lt;b" becomes "a&amp;lt;b", not "a&amp;amp;lt;b".
		/// </summary>
		public static string EscapeXML(string writestring)
		{
			writestring = writestring.Replace("&", "&amp;");// byte 0x26
			writestring = writestring.Replace("<", "&lt;");// byte 0x3C
			writestring = writestring.Replace(">", "&gt;");// byte 0x3E
			writestring = writestring.Replace("\"", "&qout;");// byte 0x22
			writestring = writestring.Replace("'", "&apos;");// byte 0x27
			return writestring;
		}

		/// <summary>
		/// "&amp;amp;" is replaced last, so "&amp;amp;lt;" turns into "&amp;lt;" rather than
		/// "&lt;". The entity spellings match EscapeXML, so the two round-trip.
		/// </summary>
		public static string UnEscapeXML(string readstring)
		{
			readstring = readstring.Replace("&lt;", "<");// byte 0x3C
			readstring = readstring.Replace("&gt;", ">");// byte 0x3E
			readstring = readstring.Replace("&qout;", "\"");// byte 0x22
			readstring = readstring.Replace("&apos;", "'");// byte 0x27
			readstring = readstring.Replace("&amp;", "&");// byte 0x26
			return readstring;
		}
	}
}
