/*
 * Reads and writes the SQL Server Compact databases of the test tool. One is a job file on the
 * storage card with customers (Kunden), devices (Geraete), results (Ergebnisse) and variable test
 * sequences; the other is a fixed test-sequence file. Lookups and saves go through typed DataSets
 * filled by designer table adapters, while the ComboBox methods open their own SqlCeConnection and
 * read rows with a data reader. DBZalsazoOpen and DBPruefablaufOpen must run first, because they
 * give the adapters their connection strings. Each Fill replaces the shared DataTable contents,
 * and the static count_kunden_row picks one of several customers that share a name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Miteza;

// include the SQl Server Compact Edition Namespace in the project
using System.Data.SqlServerCe;
// use the Miteza namespace
namespace Miteza
{
   /// <summary>
   /// Implements IDisposable so an owner can release the customer DataSet and its adapters when it
   /// is done. The finalizer calls the same Dispose as a fallback when no one called it.
   /// </summary>
   public class DatenBank : IDisposable
   {
      /// <summary>
      /// Set by the first Dispose call. Later calls, including the one from the finalizer, then do
      /// nothing, so the DataSet and adapters are disposed at most once.
      /// </summary>
      private bool disposed;

      /// <summary>
      /// Shared working copy of the Kunden, Geraete and Ergebnisse tables. Almost every lookup
      /// refills one of these tables through its adapter, which replaces the rows of the previous
      /// lookup. A DataRow taken from this set is therefore only reliable until the next call that
      /// fills the same table, which is why several methods fetch a customer row again after a save
      /// or delete.
      /// </summary>
      private MitezaDataSet mitezaDataSet = new MitezaDataSet();
      /// <summary>
      /// Working copy of the fixed test-sequence file. Its Pruefung table holds sequence names and
      /// bit masks, and its Grenzwerte table holds the limit values; each limit row is linked to
      /// its sequence by the sequence's PR_INDEX.
      /// </summary>
      private Pruefablauf_festDataSet pruefablauf_fest = new Pruefablauf_festDataSet();
      /// <summary>
      /// Same two tables as the fixed set, but filled from the open customer database, so the
      /// variable sequences belong to whichever job database is open.
      /// </summary>
      private Pruefablauf_varDataSet pruefablauf_var = new Pruefablauf_varDataSet();

      /// <summary>
      /// The table adapters get their connection strings only in DBZalsazoOpen and
      /// DBPruefablaufOpen; calling a query before those leaves the adapters on their designer
      /// defaults.
      /// </summary>
      private Miteza.MitezaDataSetTableAdapters.KundenTableAdapter kunden_table_adapter = new Miteza.MitezaDataSetTableAdapters.KundenTableAdapter();
      /// <summary>
      /// Geraete adapter. Its queries key a device by ID together with the owning customer's index,
      /// so the same device ID may exist once for each customer.
      /// </summary>
      private Miteza.MitezaDataSetTableAdapters.GeraeteTableAdapter geraete_table_adapter = new Miteza.MitezaDataSetTableAdapters.GeraeteTableAdapter();
      /// <summary>
      /// Ergebnisse adapter. Results are looked up by device index, optionally with a date, and new
      /// results are inserted one row at a time.
      /// </summary>
      private Miteza.MitezaDataSetTableAdapters.ErgebnisseTableAdapter ergebnisse_table_adapter = new Miteza.MitezaDataSetTableAdapters.ErgebnisseTableAdapter();
      /// <summary>
      /// Fixed-sequence adapters get the path Konstanten.DB_PruefablaufFest in DBPruefablaufOpen,
      /// independent of which customer database is open.
      /// </summary>
      private Miteza.Pruefablauf_festDataSetTableAdapters.PruefungTableAdapter pruefablauf_fest_table_adapter = new Miteza.Pruefablauf_festDataSetTableAdapters.PruefungTableAdapter();
      /// <summary>
      /// Loads and saves the limit rows of the fixed file, always selected by a sequence's PR_INDEX
      /// value.
      /// </summary>
      private Miteza.Pruefablauf_festDataSetTableAdapters.GrenzwerteTableAdapter grenzwerte_fest_table_adapter = new Miteza.Pruefablauf_festDataSetTableAdapters.GrenzwerteTableAdapter();
      /// <summary>
      /// Variable-sequence adapters are pointed at the customer database in DBZalsazoOpen, together
      /// with the Kunden, Geraete and Ergebnisse adapters, so switching the database also switches
      /// the variable sequences.
      /// </summary>
      private Miteza.Pruefablauf_varDataSetTableAdapters.PruefungTableAdapter pruefablauf_var_table_adapter = new Miteza.Pruefablauf_varDataSetTableAdapters.PruefungTableAdapter();
      /// <summary>
      /// Limit rows of the variable sequences, in the same customer file as their Pruefung rows.
      /// </summary>
      private Miteza.Pruefablauf_varDataSetTableAdapters.GrenzwerteTableAdapter grenzwerte_var_table_adapter = new Miteza.Pruefablauf_varDataSetTableAdapters.GrenzwerteTableAdapter();

      /// <summary>
      /// Static, so one value is shared by all instances. It is only stored and read back through
      /// DBMaxKundenAnz.
      /// </summary>
      private static int max_kunden_anz;
      /// <summary>
      /// Static position within the rows that a by-name customer query returns: with two customers
      /// of the same name, 0 selects the first and 1 the second. DBDelGeraetDB,
      /// DBFindZalsazoGeraete_ID and DBGetZalsazoErgebnisse read it, DBSelectComboBox loads it from
      /// IniConfig, and DBSetComboBoxIdentNr writes it back to IniConfig.
      /// </summary>
      private static int count_kunden_row;

      //! constructor
      /*!
        init database
      */
      public DatenBank()
      {
         // SplashScreen ProgressBar um 1 weiter
         Program.frmSplash.IncProgressBar();
      }

      // destructor
      ~DatenBank()
      { 
         // Runs only when Dispose was never called, because Dispose suppresses finalization. It
         // goes through the same guarded release as an explicit call.
         Dispose();
      }

      /// <summary>
      /// Public and idempotent: the disposed flag turns every call after the first into a no-op.
      /// </summary>
      public void Dispose()
      {
         if (!this.disposed)
         {
            // The flag is set before anything is released, so a later call does not try again even
            // if one of the Dispose calls below throws.
            this.disposed = true;
            // Only mitezaDataSet and three adapters are released here; the two test-sequence
            // DataSets and their four adapters stay with the garbage collector.
            this.mitezaDataSet.Dispose();
            kunden_table_adapter.Dispose();
            geraete_table_adapter.Dispose();
            ergebnisse_table_adapter.Dispose();
            // After an explicit Dispose the finalizer is taken off the queue, so the release does
            // not run a second time from the garbage collector.
            GC.SuppressFinalize(this);
         }
      }

      //! DBZalsazoOpen()
      /*!
      Öffnet die Datenbak die auf der Speicherkarte is
      @param db_name = 
      @return bool
      */
      public bool DBZalsazoOpen(string db_name, bool set_ini_config)
      {
         // Opens a customer database by name. It rejects a null name and files that need newer
         // software, optionally records the choice in IniConfig, makes sure Ergebnisse has the
         // Landeskenner column, points the five customer-side adapters at the file, and clears the
         // stored customer selection when the file has no customers. It returns true only after
         // all of these steps completed without an exception.
         try
         {
            // The watchdog stays stopped during the file access. The finally block restarts it on
            // every exit, including the early false returns.
            MainForm.StopWatchDog();
            if (db_name != null)
            {
               // The full path is folder plus name plus extension, so db_name must be a bare file
               // name; DBCreateNewDatenbank and DBSelectComboBox produce names in this form.
               string datenbank = Konstanten.DB_PathName + db_name + Konstanten.DB_Ext;

               // MainForm.GetMindestVersionGerSoftware reads a minimum version from the file. Any
               // value above 100 refuses the database with msg_str_51 before IniConfig or the
               // adapters are touched.
               if (MainForm.GetMindestVersionGerSoftware(datenbank) > 100)
               {
                  MainForm.myMessageBox.Show(Texte.msg_str_51,
                       Texte.msg_str_caption_3, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                  return false;
               }

               // Only on request does the file become the configured database.
               // DBCreateNewDatenbank passes true, so a newly created file becomes current.
               if (set_ini_config == true)
               {
                  // Datenbank und KundenOpt in Config setzen
                  IniConfig.DatebbankPath = Konstanten.DB_PathName;
                  IniConfig.DatenbankName = db_name;
               }
               // Runs before the adapters use the file, so Ergebnisse has the Landeskenner column
               // that DBGetZalsazoErgebnisse and DBSetZalsazoErgebnisse use. On a file that
               // already has the column, the ALTER fails and that method swallows the error.
               AddLandesKennerSpalte(datenbank);
               // These connection strings use the path without quotes, while the ComboBox methods
               // wrap the path in double quotes; both forms name the same file.
               kunden_table_adapter.Connection.ConnectionString = "Data Source=" + datenbank;
               geraete_table_adapter.Connection.ConnectionString = "Data Source=" + datenbank;
               ergebnisse_table_adapter.Connection.ConnectionString = "Data Source=" + datenbank;
               pruefablauf_var_table_adapter.Connection.ConnectionString = "Data Source=" + datenbank;
               // Last of the five customer-side adapters. The two fixed-sequence adapters are left
               // to DBPruefablaufOpen.
               grenzwerte_var_table_adapter.Connection.ConnectionString = "Data Source=" + datenbank;
               // Version der Datenbank setzen
               MainForm.SetAktuelleGerVersion(107, datenbank);

               // DBGetKundenCount also reloads the whole Kunden table, and it returns 0 for an
               // empty table as well as on an error. Either way the remembered customer index, row
               // position and name are reset, so later lookups do not use a customer of a
               // different file.
               if (DBGetKundenCount() == 0)
               {
                  IniConfig.DatenbankKundenIndex = 0;
                  IniConfig.DatenbankCountKundenRow = 0;
                  IniConfig.DatenbankKundenName = "";
               }
               // Reached only when every step above completed without an exception.
               return true;

            }
            else
            {
               // A null name shows msg_str_22 and changes nothing in IniConfig or the adapters.
               MainForm.myMessageBox.Show(Texte.msg_str_22,
                    Texte.msg_str_caption_3, MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

               return false;
            }
         }
         catch (System.Exception)
         {
            // Any exception gives false without a message. If set_ini_config was true, IniConfig
            // may already hold the new path and name by then, because they are written before the
            // adapter setup.
            return false;
         }
         finally
         {
            // Restarts the watchdog stopped at the start, whatever the outcome.
            MainForm.StartWatchDog();
         }
      }

      //! DBPruefablaufOpen()
      /*!
      Öffnet und setzt die Pruefablauf-Datenbäank UFACustom2
      @return bool
      */
      public bool DBPruefablaufOpen()
      {
         try
         {
            // Only assigns the connection strings of the fixed-sequence Pruefung and Grenzwerte
            // adapters; no file is opened here. A missing file therefore shows up only at the
            // first query, which then returns its own failure value.
            pruefablauf_fest_table_adapter.Connection.ConnectionString = "Data Source=" + Konstanten.DB_PruefablaufFest;
            grenzwerte_fest_table_adapter.Connection.ConnectionString = "Data Source=" + Konstanten.DB_PruefablaufFest;

            return true;
         }
         catch (System.Exception)
         {
            return false;
         }
      }


      //! DBCreateNewDatenbank()
      /*!
      Neue Datenbank erzeugen
      @param db_name
      @return bool
      */
      public bool DBCreateNewDatenbank(string db_name)
      {

         // Creates a job database by copying an empty template file after the user confirms
         // msg_str_14, with No as the default button. It returns true only when the copy was made
         // and DBZalsazoOpen accepted it. A missing template returns false without a message, an
         // existing target shows msg_str_15, and a missing storage card shows msg_str_17.
         try
         {
            // Fehlermeldung: Datenbank noch nicht vorhanden
            if (MainForm.myMessageBox.Show(Texte.msg_str_14,
                                Texte.msg_str_caption_1, MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
               // Verzeichnis exestiert
               if (Directory.Exists(Konstanten.LW_StorageCard))
               {
                  // Datei exestiert
                  if (File.Exists(Konstanten.DB_LeerPathName + Konstanten.DB_FileName + Konstanten.DB_Ext))
                  {
                     // Target path without extension. The extension is added both for the
                     // existence test and for the copy, which gives the same path that
                     // DBZalsazoOpen builds from db_name.
                     string datei = Konstanten.DB_PathName + db_name;
                     // Datenbank exestiert noch nicht
                     if (!File.Exists(datei + Konstanten.DB_Ext))
                     {

                        // File.Copy without overwrite, after the existence test just above, so an
                        // existing database is never replaced here.
                        File.Copy(Konstanten.DB_LeerPathName + Konstanten.DB_FileName + Konstanten.DB_Ext, datei + Konstanten.DB_Ext);

                        // Pauses 1000 ms between the copy and the open.
                        System.Threading.Thread.Sleep(1000);
                        // Opening with set_ini_config true makes the new file the configured
                        // database. If the open fails, the copied file stays on the card and the
                        // method returns false.
                        if (DBZalsazoOpen(db_name, true) == true)
                        {

                           return true;
                        }
                     }
                     else
                     {
                        // Fehlermeldung: Datenbank schon vorhanden
                        MainForm.myMessageBox.Show(Texte.msg_str_15,
                           Texte.msg_str_caption_3, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                     }
                  }
               }
               else
               {
                  // Fehlermeldung: Speicherkarte nicht vorhanden
                  MainForm.myMessageBox.Show(Texte.msg_str_17,
                     Texte.msg_str_caption_3, MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               }
            }
            // Also reached when the user answers No, when the template is missing, after the
            // already-exists message, and when the open failed.
            return false;
         }
         catch (System.Exception)
         {
            // File.Copy errors, such as a full card, end here as false without a message.
            return false;
         }
      }

      /*!
      Neue KundenDatensatz in Datenbank erzeugen
      @param db_name
      @return bool
      */
      public bool DBCreateNewKundenDatensatz(string db_name)
      {
         try
         {
            return false;
         }
         catch (System.Exception)
         {
            return false;
         }
      }

      /*!
      Neue GeraeteDatensatz in Datenbank erzeugen
      @param db_name
      @return bool
      */
      public bool DBCreateNewGeraeteDatensatz(string db_name)
      {
         try
         {
            return false;
         }
         catch (System.Exception)
         {
            return false;
         }
      }

      /*!
      Aktuelle Datenbank auswählen und in ComboBox schreiben
      @param *datenbank
      @return bool
      */
      public bool DBSelectComboBox(ComboBox datenbank, ComboBox kunde, bool kunde_save)
      {
         // Fills or refreshes the database and customer ComboBoxes from the storage card and
         // IniConfig. It returns true when the card is present and the extension test passes,
         // whether or not anything had to be refreshed. Otherwise it clears both lists, empties
         // IniConfig.DatenbankName, shows msg_str_16 or msg_str_27 and returns false; any
         // exception also gives false.
         string[] DB_fileArray = null;
         string datei;
         // Buffer for the full address of the selected customer; it is only copied to
         // MainForm.myDaten when the address lookup finds that customer.
         KundenDat kundenDat;
         DataRow dr; 

         try
         {
            // The watchdog is stopped for the scan and the database reads; the finally block
            // restarts it on every path.
            MainForm.StopWatchDog();

            // Speicherkarte vorhanden
            if (Directory.Exists(Konstanten.LW_StorageCard))
            {
               // ist im aktuellenn Datenbanknamen ein Extension enthalten
               if (Path.HasExtension(Konstanten.DB_PathName + Konstanten.DB_Ext))
               {
                  // Work is skipped when both ComboBox texts already match IniConfig and the
                  // customer list has as many items as the Kunden table. DBGetKundenCount refills
                  // Kunden with all customers for this comparison.
                  if (IniConfig.DatenbankName != datenbank.Text ||
                      IniConfig.DatenbankKundenName != kunde.Text ||
                      kunde.Items.Count != DBGetKundenCount())
                  {
                     // The folder is scanned again only when the chosen database differs from the
                     // configured one. A customer-only change keeps the existing database list.
                     if (IniConfig.DatenbankName != datenbank.Text)
                     {

                        // Items clear
                        DB_fileArray = null;
                        // Cleared before the scan, so files removed from the card disappear from
                        // the list.
                        datenbank.Items.Clear();

                        // Dateinamen ermittlen
                        DB_fileArray = System.IO.Directory.GetFiles(Konstanten.DB_PathName,
                                                                    "*" + Konstanten.DB_Ext);
                        // BeginUpdate and EndUpdate bracket the adds, so the ComboBox redraws once
                        // after the loop.
                        datenbank.BeginUpdate();
                        // Alle Datenbanken auswählen und Items eintragen
                        foreach (string file in DB_fileArray)
                        {
                           // Items show the file name without folder and extension, the same form
                           // that DBZalsazoOpen expects as db_name.
                           datei = Path.GetFileNameWithoutExtension(file);
                           // The fixed and variable test-sequence files live in the same folder
                           // with the same extension, so their names are filtered out. CompareTo
                           // is culture-sensitive and returns 0 only for names it treats as equal.
                           if (datei.CompareTo(Konstanten.DB_PR_FestName) != 0 &&
                               datei.CompareTo(Konstanten.DB_PR_VarName) != 0)
                              datenbank.Items.Add(datei);
                        }
                        datenbank.EndUpdate();
                     }
                     // An empty configured name means no database was chosen yet, and the first
                     // listed file is selected instead.
                     if (IniConfig.DatenbankName!= "")
                     {
                        kundenDat = new KundenDat();
                        // Kundenliste mit Anschrift einlessen

                        if (kunde.Items.Count != DBGetKundenCount())
                           MainForm.myMitezaDB.DBSetComboBoxKunde(ref kunde, IniConfig.DatenbankKundenName);

                        // IndexOf gives -1 when the configured file is not on the card, and
                        // SelectedIndex -1 leaves no database selected.
                        datenbank.SelectedIndex = datenbank.Items.IndexOf(IniConfig.DatenbankName);
                        // Selects the customer by value, matching the string items that
                        // DBSetComboBoxKunde added.
                        kunde.SelectedItem = IniConfig.DatenbankKundenName;
                        // Restores the static row position, so later lookups that take the n-th
                        // customer of this name reach the same customer as before.
                        count_kunden_row = IniConfig.DatenbankCountKundenRow;

                        if (kunde_save == true)
                        {
                           // Reloads Kunden with the customers of this name and takes the one at
                           // count_kunden_row. If the name is empty or the position lies past the
                           // matches, dr is null, indexing it throws, and the method returns
                           // false.
                           dr = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(count_kunden_row,
                                                                              IniConfig.DatenbankKundenName);
                           // The record is read again by name, street and PLZ, so the customer at
                           // that position is found even among namesakes. Only a positive match
                           // count copies it into MainForm.myDaten; otherwise
                           // DBGetZalsazoKundenByAnschrift shows msg_str_24.
                           if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref kundenDat, Convert.ToString(dr[Konstanten.KUS_NAME]),
                                                             Convert.ToString(dr[Konstanten.KUS_STRASSE]),
                                                             Convert.ToString(dr[Konstanten.KUS_PLZ])) > 0)
                              MainForm.myDaten.SetKundenDat(kundenDat);
                           
                        }
                     }
                     else
                     {
                        // Selects the first database file. With no files listed, SelectedIndex 0
                        // throws and the catch returns false.
                        datenbank.SelectedIndex = 0;
                        // No configured database, so the customer position starts again at the
                        // first match.
                        count_kunden_row = 0;
                     }
                  }
                  // True also when nothing needed refreshing.
                  return true;
               }
               else
               {
                  // Wichtig: ConfigXP neu Setzen weil sie zuvor ganz 
                  // leer war 
                  IniConfig.DatebbankPath = Konstanten.DB_PathName;
                  // Reached when Path.HasExtension finds no extension on the folder-plus-extension
                  // string. The configured database name is emptied and both lists are cleared
                  // before msg_str_16 is shown.
                  IniConfig.DatenbankName = "";
                  datenbank.Items.Clear();
                  kunde.Items.Clear();

                  // Fehlermeldung: Keine Datenbank auf der Speicherkarte|Datenbank muss erst erstellt oder vom
                  // PC auf die Speicherkarte kopiert werden!
                  MainForm.myMessageBox.Show(Texte.msg_str_16,
                     Texte.msg_str_caption_3, MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               }
            }
            else
            {
               // Wichtig: ConfigXP neu Setzen weil sie zuvor ganz 
               // leer war 
               IniConfig.DatebbankPath = Konstanten.DB_PathName;
               // Storage card folder missing: the same reset as in the branch above, but with
               // msg_str_27.
               IniConfig.DatenbankName = "";
               datenbank.Items.Clear();
               kunde.Items.Clear();

               // Fehlermeldung: Keine Speicherkarte gefunden|Speicherkarte wurde zwischenzeitlich entfernt.
               MainForm.myMessageBox.Show(Texte.msg_str_27,
                       Texte.msg_str_caption_3, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            // Both error branches fall through to false after their message.
            return false;
         }
         catch (System.Exception)
         {
            // Exceptions from the folder scan, the customer reads or the selections give false
            // without a message.
            return false;

         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }

      /*!
      Auswahl der ComboBox Kunden und Eintragung verscheidener
      Parameter in dem Datenbankstring
      @param *kunde
      @return bool
      */
      public bool DBSetComboBoxKunde(ref ComboBox kunde, string kunden_name)
      {
         // Reloads the customer ComboBox with every Kunden_Name of the configured database, then
         // selects kunden_name or the first entry and stores the selected text in
         // IniConfig.DatenbankKundenName. The names come from their own connection, not from the
         // Kunden DataTable, so the table contents stay as they were.
         try
         {
            MainForm.StopWatchDog();
            // The path comes from IniConfig, so DBZalsazoOpen with set_ini_config, or
            // DBSelectComboBox, must have set the folder and the name beforehand.
            string datenbankname = IniConfig.DatebbankPath + IniConfig.DatenbankName + Konstanten.DB_Ext;
            // Double quotes keep the whole path as one connection-string value even if it contains
            // a semicolon.
            string datenbank = "Data Source=\"" + datenbankname + "\"";

            SqlCeConnection db_con = new SqlCeConnection(datenbank);

            // No ORDER BY, so names appear in the order the engine returns them, and namesakes
            // appear once for each row.
            SqlCeCommand tbSchluesselCmd = new SqlCeCommand(
            "SELECT Kunden_Name FROM Kunden", db_con);

            // Item in der Combobox löschen
            kunde.Items.Clear();
            // The list was cleared before the open, so a failed open leaves the ComboBox empty and
            // returns false.
            db_con.Open();
            SqlCeDataReader tbSchluesselReader = tbSchluesselCmd.ExecuteReader();
            // Errors while reading rows are swallowed and the names read so far are kept; the
            // reader and the connection are still closed below.
            try
            {
               kunde.BeginUpdate();

               while (tbSchluesselReader.Read())
               {
                  // Only the name is listed; DBGetKundenRowsIndexByName later tells namesakes
                  // apart by their position.
                  kunde.Items.Add(tbSchluesselReader["Kunden_Name"].ToString());
               }
               kunde.EndUpdate();
            }
            catch (System.Exception)
            {
            }
            tbSchluesselReader.Close();
            db_con.Close();

            // A null or unknown name falls back to the first customer (Items.Contains throws on
            // null); with an empty list, SelectedIndex = 0 throws and the method returns false.
            if (kunden_name != null && kunde.Items.Contains(kunden_name))
               kunde.Text = kunden_name;
            else
               kunde.SelectedIndex = 0;

            // Whatever ended up as the ComboBox text becomes the configured customer, so
            // DBSelectComboBox finds no mismatch on its next run.
            IniConfig.DatenbankKundenName = kunde.Text;

            return true;
         }
         catch (System.Exception)
         {
            // Covers a failed open, a failed command and the empty-list selection, all without a
            // message.
            return false;
         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }

      /*!
      Auswahl ComboBox Prüfdatum
      @param *pruef_datum
      @return int
      */
      public long DBSetComboBoxPruefDatum(ref ComboBox pruef_datum, string dbank_name, string akt_ident_nr, DateTime pruef_date, DataRow kunden_row, bool msg_out)
      {
         // Lists the test dates stored for one device of one customer, newest first, and returns
         // how many there are, or -1 on failure. It first finds the device index by ID and
         // customer index, then reads the Ergebnisse rows of that index, optionally only from
         // pruef_date on.
         string db_path, db_name, datenbank;
         // Stays 0 when the device is not found; the second query then looks for results of device
         // index 0.
         ulong geraete_index = 0;

         try
         {
            MainForm.StopWatchDog();
            db_path = IniConfig.DatebbankPath;
            db_name = dbank_name;
            // dbank_name is a bare file name, joined with the configured folder and the extension
            // as in the other methods.
            db_path = db_path + db_name + Konstanten.DB_Ext;
            datenbank = "Data Source=\"" + db_path + "\"";

            SqlCeConnection db_con = new SqlCeConnection(datenbank);

            // The customer index from kunden_row is written into the SQL text, while the device ID
            // goes in as the @geraete_id parameter. A null kunden_row throws here and the method
            // returns -1.
            SqlCeCommand tbCommand = new SqlCeCommand(
              "SELECT "+Konstanten.GER_ID+", "+Konstanten.GER_INDEX+" FROM Geraete Where (Geraete_ID = @geraete_id" + 
               ")And (Geraete_Kunden_Index = " + 
              kunden_row[Konstanten.KUS_INDEX].ToString()+")", db_con);
            // A null ID is sent as an empty string, which matches only devices with an empty ID.
            tbCommand.Parameters.AddWithValue("@geraete_id", akt_ident_nr ?? "");

            //! Geraet-Index auslessen
            geraete_index = 0;
            db_con.Open();
            SqlCeDataReader tbReader = tbCommand.ExecuteReader();
            try
            {
               // Only the first matching row is used; device ID plus customer index is expected to
               // select at most one device.
               if (tbReader.Read())
               {
                  // On a read or conversion error the catch below leaves the index at 0.
                  geraete_index = Convert.ToUInt64(tbReader[Konstanten.GER_INDEX]);
               }
            }
            catch (System.Exception)
            {
            }
            tbReader.Close();
            db_con.Close();

            //! Prüfergebnisse auslessen
            tbCommand = new SqlCeCommand("SELECT*  FROM Ergebnisse Where (Ergebnisse_Geraete_Index = " + geraete_index.ToString() + ")", db_con);
            // DateTime.MinValue means no date filter; any other date keeps only results on or
            // after it.
            if (pruef_date != DateTime.MinValue)
            {
               // The dd.MM.yyyy format matches CONVERT style 104, the day.month.year form, and the
               // dots are written in as literal characters.
               string pr_date = pruef_date.ToString("dd.MM.yyyy");
               // No space before and: the SQL text ends with a closing parenthesis, which already
               // separates the tokens. The ORDER BY appended below relies on the same.
               tbCommand.CommandText = tbCommand.CommandText + "and Ergebnisse_Datum >= CONVERT(DATETIME, '" + pr_date + "', 104)";
            }
            // Newest first, so the first item is the latest test.
            tbCommand.CommandText = tbCommand.CommandText + "ORDER BY Ergebnisse_Datum DESC";
            pruef_datum.Items.Clear();

            db_con.Open();
            // The same SqlCeConnection is opened again after the first reader and connection were
            // closed.
            tbReader = tbCommand.ExecuteReader();

            try
            {
               pruef_datum.BeginUpdate();
               while (tbReader.Read())
               {
                  // Items are DateTime objects, not strings, so SelectedItem gives back a DateTime
                  // and the list shows each value through its ToString.
                  pruef_datum.Items.Add(Convert.ToDateTime(tbReader[Konstanten.ERG_DATUM]));
               }
               pruef_datum.EndUpdate();
            }
            catch (System.Exception)
            {
            }
            tbReader.Close();
            db_con.Close();

            // The newest date is preselected. With no results nothing is selected, and msg_str_61
            // appears when msg_out is true.
            if (pruef_datum.Items.Count > 0)
               pruef_datum.SelectedIndex = 0;
            else
            {
               if (msg_out == true)
                  MainForm.myMessageBox.Show(Texte.msg_str_61,
                    Texte.msg_str_caption_3, MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            // Number of listed dates, 0 when there are none.
            return pruef_datum.Items.Count;
         }
         catch (System.Exception)
         {
            // -1 marks a failure, so callers can tell it apart from an empty list.
            return -1;
         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }

      /*!
      Auswahl  der ComboBox geraete_id, Eintrag des entsprechenden Geraetnamens in den GerätenamenString,
      und Eintrag des Geraetindex im Geratindexstring
      @param *ident_nr
      @return int
      */
      public long DBSetComboBoxIdentNr(ref ComboBox ident_nr, string dbank_name, string akt_ident_nr, DateTime next_test, 
                                      DateTime pruef_date, DataRow kunden_row, string such_str, 
                                       ulong maske, bool save_iniconfig, bool msg_no_ger)
      {
         // Lists the device IDs of one customer, filtered by an optional ID pattern, next-test
         // date, last-test date and test-sequence bit mask, and selects akt_ident_nr or the first
         // entry. The return value is the customer's total device count from CountByKunden_Index,
         // not the number of listed IDs, so the filters can leave the list empty while the result
         // is still positive.
         string db_path, db_name, datenbank;
         long anz_device = 0;
         
         try
         {
            MainForm.StopWatchDog();
            // Counted before anything else, so the catch can return it if a later step fails.
            anz_device = MainForm.myMitezaDB.DBGetGeraeteCount(Convert.ToInt64(kunden_row[Konstanten.KUS_INDEX]));
            // With save_iniconfig the customer behind kunden_row becomes the configured customer,
            // together with the static row position.
            if (save_iniconfig == true)
            {
                IniConfig.DatenbankKundenName = Convert.ToString(kunden_row[Konstanten.KUS_NAME]);
                IniConfig.DatenbankKundenIndex = Convert.ToInt64(kunden_row[Konstanten.KUS_INDEX]);
                IniConfig.DatenbankCountKundenRow = count_kunden_row;
            }
            db_path = IniConfig.DatebbankPath;
            db_name = dbank_name;
            db_path = db_path + db_name + Konstanten.DB_Ext; ;
            datenbank = "Data Source=\"" + db_path + "\"";

            SqlCeConnection db_con = new SqlCeConnection(datenbank);

            // The customer index is written into the SQL text; the optional clauses below are
            // appended to this string before it runs.
            SqlCeCommand tbSchluesselCmd = new SqlCeCommand(
            "SELECT " + Konstanten.GER_ID + ", " 
            + Konstanten.GER_TEST_ABLAUF +
             "  FROM Geraete Where (Geraete_Kunden_Index = " + kunden_row[Konstanten.KUS_INDEX].ToString() + ")", db_con);

            // An empty string means no ID filter. A null such_str fails at IndexOf, and the catch
            // returns the device count.
            if (such_str != "")
            {
                // LIKE is used when the first character is %, when the first % is the last
                // character, or when any _ appears; otherwise equality. AB% and %AB give LIKE, and
                // so does A_1, while A%B gives = because its only % is in the middle.
                if (such_str.IndexOf('%') == 0 ||
                    such_str.IndexOf('%') == (such_str.Length - 1) ||
                     such_str.IndexOf('_') >= 0)
                   tbSchluesselCmd.CommandText = tbSchluesselCmd.CommandText + "and Geraete_ID LIKE @such_str ";
                else
                   tbSchluesselCmd.CommandText = tbSchluesselCmd.CommandText + "and Geraete_ID = @such_str ";
                // The search text goes in as a parameter in both cases.
                tbSchluesselCmd.Parameters.AddWithValue("@such_str", such_str);
            }

            // Keeps devices whose next test date is on or before next_test, given in the same
            // dd.MM.yyyy style-104 form as the date filter below.
            if (next_test != DateTime.MinValue)
            {
               string naechste_pr = next_test.ToString("dd.MM.yyyy");
               tbSchluesselCmd.CommandText = tbSchluesselCmd.CommandText + "and Geraete_Datum_Naechste_Pruefung <= CONVERT(DATETIME, '" + naechste_pr + "', 104)";
            }
            // Keeps devices whose last test date is on or after pruef_date.
            if (pruef_date != DateTime.MinValue)
            {
               string pr_date = pruef_date.ToString("dd.MM.yyyy");
               tbSchluesselCmd.CommandText = tbSchluesselCmd.CommandText + "and Geraete_Pruefdatum >= CONVERT(DATETIME, '" + pr_date + "', 104)";
            }
      
            // Appended last, so it follows all optional filters.
            tbSchluesselCmd.CommandText = tbSchluesselCmd.CommandText + "ORDER BY Geraete_ID";
 
            // Item in der Combobox löschen
            ident_nr.Items.Clear();
            db_con.Open();
            SqlCeDataReader tbSchluesselReader = tbSchluesselCmd.ExecuteReader();
            try
            {
               ident_nr.BeginUpdate();

               while (tbSchluesselReader.Read())
               {
                  // With a mask, a device is listed only if all mask bits are set in its
                  // test-sequence value: mask 6 against 14 gives 14 & 6 = 6 and is kept, against 4
                  // gives 4 and is skipped. Mask 0 lists every row.
                  if (maske > 0)
                  {
                     if ((Convert.ToUInt64(tbSchluesselReader[Konstanten.GER_TEST_ABLAUF]) & maske) == maske)
                        ident_nr.Items.Add(tbSchluesselReader[Konstanten.GER_ID].ToString());
                  }
                  else
                     ident_nr.Items.Add(tbSchluesselReader[Konstanten.GER_ID].ToString());

               }
               ident_nr.EndUpdate();
            }
            catch (System.Exception)
            {
            }
            tbSchluesselReader.Close();
            db_con.Close();

            // Decided by the unfiltered count. With devices present but none listed, SelectedIndex
            // 0 throws and the catch returns the count.
            if (anz_device > 0)
            {
               // A given ID is put into the text directly instead of being looked up in the list.
               if (akt_ident_nr != null && akt_ident_nr != "")
                  ident_nr.Text = akt_ident_nr;
               else
                  ident_nr.SelectedIndex = 0;

               return anz_device;
            }
            else
            {
               // Only a customer without any device shows msg_str_49, and only when msg_no_ger is
               // true.
               if (msg_no_ger == true)
               {
                  MainForm.myMessageBox.Show(Texte.msg_str_49,
                      Texte.msg_str_caption_3, MessageBoxButtons.OK,
                           MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               }
            }
            return 0;

         }
         catch (System.Exception)
         {
            // Returns the count obtained before the failure, or 0 if the count itself was not
            // reached.
            return anz_device;
         }
         finally
         {
            MainForm.StartWatchDog();
         }  
      }

      /* schreibt die Geraeteprüfabläufe in die Combobox */
      public bool DBSetComboBoxGerPruefAblauf(ref ComboBox mycombobox, string pr_ablauf_name, ulong pruefung_id, ulong maske)
      {
         //Geraete_Table_Datensatz
         DataRow pr_name_row = null;
         // Fills the test-sequence ComboBox from the fixed file and, when a storage card database
         // is available, appends the variable sequences of that database. Each source is enabled
         // by its own system setting and filtered by maske. If pruefung_id is given, the name of
         // that sequence is selected; otherwise pr_ablauf_name or the first entry.
         String pr_ablauf_n;

         // Wenn PrüfablaufName leer oder leere ComboBox oder 
         // PruefungsID == 0

         try
         {
            MainForm.StopWatchDog();
            // Rebuilds when a name is given and either differs from the current text or no ID is
            // given, and always when the list is empty. With the name equal to the text, an ID of
            // 5 and a filled list, the ComboBox stays untouched and true is returned.
            if ((pr_ablauf_name != null &&
                 (mycombobox.Text != pr_ablauf_name || pruefung_id == 0)) ||
                 mycombobox.Items.Count == 0)
            {
               pr_name_row = null;
               pr_ablauf_n = pr_ablauf_name;
               // Konstanten.DB_PruefablaufFest is used as a full path, as in DBPruefablaufOpen.
               string datenbank_path = Konstanten.DB_PruefablaufFest;
               string datenbank = "Data Source=\"" + datenbank_path + "\"";
               SqlCeConnection db_con = new SqlCeConnection(datenbank);

               // Rows marked Ungueltig are left out, so sequences removed with
               // DBDelPruefAblaufFest stay in the file but disappear from the list.
               SqlCeCommand tbCommand = new SqlCeCommand("SELECT " + "Pruefung_Nr" + ", " +
                                                                     Konstanten.PR_NAME   + ", " +
                                                                     Konstanten.PR_ENG_NAME  + ", " +
                                                                     Konstanten.PR_ABLAUF +
                                                      " FROM Pruefung Where Ungueltig = 0 ORDER BY " + "Pruefung_Nr", db_con);
               // Pruefablauf-Items clear
               mycombobox.Items.Clear();

               #region: Prüfablaufnamen der Festtabelle auswählen und Items in die Combobox eintragen
               // The fixed sequences are listed only when system setting 8 is on; the variable
               // list below checks setting 16.
               if (MainForm.myDaten.CheckSysEinstellung(8) == true)
               {
                  db_con.Open();
                  SqlCeDataReader tbReader = tbCommand.ExecuteReader();
                  try
                  {
                     mycombobox.BeginUpdate();
                     while (tbReader.Read())
                     {
                        if (maske > 0)
                        {
                           // The same all-bits test as for the device IDs: a row is kept only if
                           // its value AND maske equals maske.
                           if ((Convert.ToUInt64(tbReader[Konstanten.PR_ABLAUF]) & maske) == maske)
                              switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                              {
                                 // The low 16 bits of the user's LCID choose the column: these
                                 // three IDs list the English name, every other ID the German
                                 // name. The other fixed-table name lookups use the same three
                                 // IDs.
                                 case 2057:
                                 case 3081:
                                 case 5129: mycombobox.Items.Add(tbReader[Konstanten.PR_ENG_NAME].ToString()); break;
                                 default: mycombobox.Items.Add(tbReader[Konstanten.PR_NAME].ToString()); break;
                              }
                        }
                        else
                           switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                           {
                              case 2057:
                              case 3081:
                              case 5129: mycombobox.Items.Add(tbReader[Konstanten.PR_ENG_NAME].ToString()); break;
                              default: mycombobox.Items.Add(tbReader[Konstanten.PR_NAME].ToString()); break;
                           }

                     }
                     mycombobox.EndUpdate();
                  }
                  catch (System.Exception)
                  {
                  }
                  // Closed before the ID lookup, which opens the same connection again.
                  tbReader.Close();
                  db_con.Close();

                  // Wenn PruefablaufID> 0 dann ermittle Namen
                  if (pruefung_id > 0)
                  {
                     // The adapter keeps a reference to the command object, so the CommandText
                     // assigned just below is the query that Fill runs.
                     SqlCeDataAdapter dataAdapter = new SqlCeDataAdapter(tbCommand);
                     DataSet pruef_table = new DataSet();

                     switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                     {
                        case 2057:
                        case 3081:
                        // The ID is written into the SQL text; one row is expected, and the ORDER
                        // BY only fixes which row comes first if more match.
                        case 5129: tbCommand.CommandText = "SELECT " + Konstanten.PR_ENG_NAME + " FROM Pruefung Where Pruefung_ID = " + pruefung_id.ToString() +
                                                                                                                             " ORDER BY " + Konstanten.PR_ENG_NAME; break;
                        default: tbCommand.CommandText = "SELECT " + Konstanten.PR_NAME + " FROM Pruefung Where Pruefung_ID = " + pruefung_id.ToString() +
                                                            " ORDER BY " + Konstanten.PR_NAME; break;
                     }

                     // Fill leaves a connection open if it was open before, so it is closed
                     // explicitly afterwards.
                     db_con.Open();
                     // fill the data set
                     dataAdapter.Fill(pruef_table, "PrüfablaufName");
                     db_con.Close();

                     // Without a match, pr_ablauf_n keeps the passed name.
                     if (pruef_table.Tables["PrüfablaufName"].Rows.Count > 0)
                     {
                        pr_name_row = pruef_table.Tables["PrüfablaufName"].Rows[0];
                        switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                        {
                           case 2057:
                           case 3081:
                           case 5129: pr_ablauf_n = Convert.ToString(pr_name_row[Konstanten.PR_ENG_NAME]); break;
                           default: pr_ablauf_n = Convert.ToString(pr_name_row[Konstanten.PR_NAME]); break;
                        }
                     }

                  }
                  // The name from the ID lookup wins over the passed name. With neither, the first
                  // item is selected if there is one.
                  if (pr_ablauf_n != null && pr_ablauf_n != "")
                     mycombobox.Text = pr_ablauf_n;
                  else
                     if (mycombobox.Items.Count > 0) mycombobox.SelectedIndex = 0;

               }
               #endregion

               // The same connection object is switched to the configured customer database, but
               // only when MainForm.CheckStorageCard_DB(false) reports it available; otherwise the
               // list ends with the fixed sequences.
               if (MainForm.CheckStorageCard_DB(false))
               {
                  string db_name = IniConfig.DatebbankPath + IniConfig.DatenbankName + Konstanten.DB_Ext;
                  // Path without quotes here, unlike the quoted fixed-file string above.
                  datenbank = "Data Source=" + db_name + "";
                  db_con.ConnectionString = datenbank;

                  // Variable sequences are read with the one PR_NAME column, so no locale switch
                  // is needed, and they are ordered by their index.
                  tbCommand.CommandText = "SELECT " + Konstanten.PR_NAME + ", " + Konstanten.PR_ABLAUF +
                                          " FROM Pruefung Where Ungueltig = 0 ORDER" + " BY " + Konstanten.PR_INDEX;

                  #region: Prüfablaufnamen der Variablen Tabelle auswählen und Items in die Combobox eintragen
                  // Items are appended after the fixed ones, because the list is not cleared
                  // again.
                  if (MainForm.myDaten.CheckSysEinstellung(16) == true)
                  {
                     db_con.Open();
                     SqlCeDataReader tbReader = tbCommand.ExecuteReader();
                     try
                     {
                        mycombobox.BeginUpdate();
                        while (tbReader.Read())
                        {
                           if (maske > 0)
                           {
                              if ((Convert.ToUInt64(tbReader[Konstanten.PR_ABLAUF]) & maske) == maske)
                                 mycombobox.Items.Add(tbReader[Konstanten.PR_NAME].ToString());
                           }
                           else
                              mycombobox.Items.Add(tbReader[Konstanten.PR_NAME].ToString());
                        }
                        mycombobox.EndUpdate();
                     }
                     catch (System.Exception)
                     {
                     }
                     tbReader.Close();
                     db_con.Close();

                     // Wenn PruefablaufID> 0 dann ermittle Namen
                     if (pruefung_id > 0)
                     {
                        SqlCeDataAdapter dataAdapter = new SqlCeDataAdapter(tbCommand);
                        DataSet pruef_table = new DataSet();

                        tbCommand.CommandText = "SELECT " + Konstanten.PR_NAME + " FROM Pruefung Where Pruefung_ID = " +
                                                  pruefung_id.ToString() +
                                                  " ORDER" + " BY " + Konstanten.PR_INDEX;

                        db_con.Open();
                        // fill the data set
                        dataAdapter.Fill(pruef_table, "PrüfablaufName");
                        db_con.Close();

                        if (pruef_table.Tables["PrüfablaufName"].Rows.Count > 0)
                        {
                           pr_name_row = pruef_table.Tables["PrüfablaufName"].Rows[0];
                           pr_ablauf_n = Convert.ToString(pr_name_row[Konstanten.PR_NAME]);
                        }

                     }
                     // Applied again after the variable items were added, so the selection can
                     // land on a variable sequence.
                     if (pr_ablauf_n != null && pr_ablauf_n != "")
                        mycombobox.Text = pr_ablauf_n;
                     else
                        if (mycombobox.Items.Count > 0) mycombobox.SelectedIndex = 0;

                  }
                  #endregion
               }


               // True after a rebuild, also when either source was switched off.
               return true;
            }

            // Nothing needed rebuilding.
            return true;
         }
         catch (System.Exception)
         {
            // Any exception, for example a missing fixed-sequence file at Open, gives false
            // without a message.
            return false;
         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }

      /* Neues Geraet hinzufügen*/
      public bool DBAddNewGeraetDB(ComboBox ident_nr, string dbank_name, int count_kunden_row, string kunde, GeraeteDat geraeteDat)
      {
         // Saves a new device for the customer named in kunde, asking before it overwrites a
         // device with the same ID, then refreshes the ID ComboBox with the new device in its
         // text. It returns true only after a successful save; a failed storage-card check, the
         // missing-name message msg_str_20 and the save-error message msg_str_21 all lead to
         // false.
         int result = 0;
         DataRow kundenRows = null;
         bool fertig = false;
         try
         {
            MainForm.StopWatchDog();
            // MainForm.CheckStorageCard_DB(true) must report the database present; otherwise the
            // method returns false without touching the database.
            if (MainForm.CheckStorageCard_DB(true))
            {
               if (kunde != "")
               {
                  // The count_kunden_row parameter, not the static field, picks the customer among
                  // namesakes. A null row makes the indexer below throw, and the method returns
                  // false.
                  kundenRows = DBGetKundenRowsIndexByName(count_kunden_row, kunde);
                  // The number of existing rows with this ID for this customer decides whether to
                  // ask before overwriting.
                  result = geraete_table_adapter.FillByGeraete_ID_Kunden_Index(mitezaDataSet.Geraete, geraeteDat.ident_nr,
                                                                       Convert.ToInt64(kundenRows[Konstanten.KUS_INDEX]));

                  // msg_str_12 with No as the default; No returns false and leaves the database
                  // unchanged.
                  if (result > 0)
                     if (MainForm.myMessageBox.Show(Texte.msg_str_12,
                          Texte.msg_str_caption_2, MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return fertig;

                  // DBSetZalsazoGeraete refuses devices with pr_ablauf_index 0, so such a device
                  // goes to the save-error message.
                  if (DBSetZalsazoGeraete(geraeteDat, geraeteDat.ident_nr,
                                Convert.ToInt64(kundenRows[Konstanten.KUS_INDEX])) == true)
                  {
                     // The saved data becomes the current device in MainForm.myDaten only after
                     // the save succeeded.
                     MainForm.myDaten.SetGeraeteDat(geraeteDat);
                     // Read again because the save refilled mitezaDataSet.Kunden by index, so the
                     // row from earlier may no longer be in the table.
                     kundenRows = DBGetKundenRowsIndexByName(count_kunden_row, kunde);
                     // Refresh without filters or mask, without touching IniConfig, and with the
                     // no-devices message enabled; the new ID goes into the ComboBox text.
                     DBSetComboBoxIdentNr(ref ident_nr, dbank_name, geraeteDat.ident_nr,
                                                 DateTime.MinValue, DateTime.MinValue,
                                                 kundenRows, "", 0, false, true);
                     fertig = true;
                  }
                  else
                     MainForm.myMessageBox.Show(Texte.msg_str_21,
                        Texte.msg_str_caption_3, MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

               }
               else
               {
                  MainForm.myMessageBox.Show(Texte.msg_str_20,
                     Texte.msg_str_caption_3, MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               }

               return fertig;
            }
            return fertig;
         }
         catch (System.Exception)
         {
            // Exceptions give false without a message.
            return fertig;
         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }

      /* Akt. Geraet in der DB abspeichern*/
      public bool DBAktGeraetDB(string kunde, int count_kunden_row, GeraeteDat geraeteDat)
      {

         // Saves the current device data for the named customer without confirmation, storage-card
         // check or watchdog handling. It calls DBGetKundenRowsIndexByName and DBSetZalsazoGeraete
         // through MainForm.myMitezaDB, not through this instance, and does not refresh any
         // ComboBox.
         DataRow kundenRows = null;
         bool fertig = false;
         try
         {
            if (kunde != "")
            {
               // count_kunden_row is the parameter here and selects among customers of the same
               // name.
               kundenRows = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(count_kunden_row, kunde);
               // DBSetZalsazoGeraete updates the device found by this ID and customer, or inserts
               // it, and refuses a pr_ablauf_index of 0.
               if (MainForm.myMitezaDB.DBSetZalsazoGeraete(geraeteDat, geraeteDat.ident_nr,
                           Convert.ToInt64(kundenRows[Konstanten.KUS_INDEX])) == true)
               {
                  MainForm.myDaten.SetGeraeteDat(geraeteDat);
                  fertig = true;
               }
               else
                  MainForm.myMessageBox.Show(Texte.msg_str_21,
                     Texte.msg_str_caption_3, MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
            else
            {
               MainForm.myMessageBox.Show(Texte.msg_str_20,
                  Texte.msg_str_caption_3, MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }

            return fertig;


         }
         catch (System.Exception)
         {
            // Exceptions, for example indexing a null customer row, give false without a message.
            return fertig;
         }
      }

      /* Akt. Geraet in der DB löschen*/
      public bool DBDelGeraetDB(ComboBox ident_nr, string dbank_name, string kunde)
      {

         // Deletes the device whose ID is in the ComboBox text, for the customer named kunde, then
         // refreshes the ID list with the first remaining device selected. No confirmation is
         // asked here; msg_str_34 reports a failed delete and msg_str_20 a missing customer name.
         DataRow kundenRows = null;
         bool fertig = false;
         try
         {
            // Kundenname eingetragen
            if (kunde != "")
            {

               // Kundenzeile anhand des Kundennamen ermitteln
               kundenRows = DBGetKundenRowsIndexByName(count_kunden_row, kunde);

               // The customer is picked with the static count_kunden_row, because this method has
               // no row parameter.
               if (DBDelZalsazoGeraete(ident_nr.Text, Convert.ToInt64(kundenRows[Konstanten.KUS_INDEX])) == true)
               {
                  // DBDelZalsazoGeraete refilled Kunden by index, so the customer row is fetched
                  // again before the refresh.
                  kundenRows = DBGetKundenRowsIndexByName(count_kunden_row, kunde);
                  // A null ID makes the refresh select the first remaining device; with none left,
                  // msg_str_49 is shown.
                  DBSetComboBoxIdentNr(ref ident_nr, dbank_name, null,
                                              DateTime.MinValue, DateTime.MinValue,
                                              kundenRows, "", 0, false, true);
                  fertig = true;
               }
               else
                  MainForm.myMessageBox.Show(Texte.msg_str_34,
                     Texte.msg_str_caption_3, MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
            else
            {
               MainForm.myMessageBox.Show(Texte.msg_str_20,
                  Texte.msg_str_caption_3, MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }

            return fertig;


         }
         catch (System.Exception)
         {
            return fertig;
         }
      }

      //! access properties
      public int DBCountKundenRow 
      {
         // Reads and writes the static field, so the position is shared by every instance and by
         // the methods that index customers among namesakes.
         get
         {
            return (count_kunden_row);
         }
         set
         {
            count_kunden_row = value;
         }
      }
      //! access properties
      public int DBMaxKundenAnz
      {
         // Reads and writes the static field, so every instance sees the same value.
         get
         {
            return (max_kunden_anz);
         }
         set
         {
            max_kunden_anz = value;
         }
      }

      //! DBGetPruefAblaufFestCount()
      /*!
      Anzahl der Datensätze der Pruefablauf-Tabelle
      @param
      @return int
      */
      public int DBGetPruefAblaufFestCount()
      {
         try
         {
            // Reloads the whole fixed Pruefung table with the adapter's Fill query before
            // counting, so the count reflects the file and not an earlier filtered lookup. A
            // result of 0 also means failure.
            pruefablauf_fest_table_adapter.Fill(pruefablauf_fest.Pruefung);
            return (pruefablauf_fest.Pruefung.Count);
         }
         catch (System.Exception)
         {
            return 0;
         }
      }

      //! DBGetPruefAblaufFestRows()
      /*!
      Einen Datensatz der Pruefablauf-Table auslesen
      @param index
      @return int
      */
      public DataRow DBGetPruefAblaufFestRows(int index)
      {
         try
         {
            pruefablauf_fest_table_adapter.Fill(pruefablauf_fest.Pruefung);
            // The table is reloaded on every call, so index is a position in the full table; an
            // index out of range returns null.
            return (pruefablauf_fest.Pruefung.Rows[index]);
         }
         catch (System.Exception)
         {
            return null;
         }
      }

      //! DBGetKundenRowByNamenPruefAblaufFest()
      /*!
      Einen Datensatz der Kunden-Tabelle auslesen
      @param name, aktual bzw neuer Kundenname
      @return int
      */
      public DataRow DBGetPruefAblaufFestByName(string name)
      {
         try
         {
            // Name query chosen by the same locale rule as the ComboBox, so the name must be given
            // in the language that the list shows.
            switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
            {
               case 2057:
               case 3081:
               case 5129: pruefablauf_fest_table_adapter.FillByPr_Name_EN(pruefablauf_fest.Pruefung, name); break;
               default: pruefablauf_fest_table_adapter.FillByPr_Name(pruefablauf_fest.Pruefung, name); break;
            }

            // Rows[0] throws when nothing matched, which returns null.
            return (pruefablauf_fest.Pruefung.Rows[0]);
         }
         catch (System.Exception)
         {
            return null;
         }
      }

      //! DBGetPruefAblaufVarCount()
      /*!
      Anzahl der Datensätze der Pruefablauf-Tabelle
      @param
      @return int
      */
      public int DBGetPruefAblaufVarCount()
      {
         try
         {
            // Full reload of the variable Pruefung table before counting; 0 also means failure.
            pruefablauf_var_table_adapter.Fill(pruefablauf_var.Pruefung);
            return (pruefablauf_var.Pruefung.Count);
         }
         catch (System.Exception)
         {
            return 0;
         }
      }

      //! DBGetPruefAblaufVarRows()
      /*!
      Einen Datensatz der Pruefablauf-Table auslesen
      @param index
      @return int
      */
      public DataRow DBGetPruefAblaufVarRows(int index)
      {
         try
         {
            pruefablauf_var_table_adapter.Fill(pruefablauf_var.Pruefung);
            // Full reload per call; an index out of range returns null.
            return (pruefablauf_var.Pruefung.Rows[index]);
         }
         catch (System.Exception)
         {
            return null;
         }
      }

      //! DBGetKundenRowByNamePruefAblaufVar()
      /*!
      Einen Datensatz der Kunden-Tabelle auslesen
      @param name, aktual bzw neuer Kundenname
      @return int
      */
      public DataRow DBGetPruefAblaufVarByName(string name)
      {
         try
         {
            // The variable table is searched only by PR_NAME; with no match Rows[0] throws and
            // null is returned.
            pruefablauf_var_table_adapter.FillByPr_Name(pruefablauf_var.Pruefung, name);

            return (pruefablauf_var.Pruefung.Rows[0]);
         }
         catch (System.Exception)
         {
            return null;
         }
      }
     //! DBGetKundenCount()
      /*!
      Anzahl der Datensätze der Kunden-Tabelle
      @param
      @return int
      */
      public int DBGetKundenCount()
      {
         try
         {
            // Loads all customers, replacing any name-filtered rows, and counts that full table.
            kunden_table_adapter.Fill(mitezaDataSet.Kunden);
            return (mitezaDataSet.Kunden.Count);
         }
         catch (System.Exception)
         {
            return 0;
         }
      }

      //! DBGetKundenCountByName()
      /*!
      Anzahl der Datensätze der Kunden-Tabelle
      @param
      @return int
      */
      public int DBGetKundenCountByName(string k_name)
      {
         try
         {
            // After this call Kunden holds only the customers with this name.
            kunden_table_adapter.FillByKunden_Name(mitezaDataSet.Kunden, k_name);
            return (mitezaDataSet.Kunden.Count);
         }
         catch (System.Exception)
         {
            return 0;
         }
      }

      //! DBGetKundenCountByName_Strasse_PLZ()
      /*!
      Anzahl der Datensätze der Kunden-Tabelle
      @param
      @return int
      */
      public int DBGetKundenCountByName_Strasse_PLZ(string name, string strasse, string plz)
      {
         try
         {
            // Returns the row count reported by Fill, which is the number of customers with
            // exactly this name, street and PLZ.
            return kunden_table_adapter.FillByKunden_Name_Kunden_Strasse_Kunden_PLZ(mitezaDataSet.Kunden, name, strasse, plz);
         }
         catch (System.Exception)
         {
            return 0;
         }
         
      }

      //! DBGetKundenRowsByName()
      /*!
      Einen Datensatz der Kunden-Tabelle auslesen
      @param name
      @return int
      */
      public DataRow DBGetKundenRowsByName(string k_name)
      {
         try
         {
            // Null or empty names return null without a query, leaving Kunden as it was.
            if (k_name != null && k_name != "")
            {
               kunden_table_adapter.FillByKunden_Name(mitezaDataSet.Kunden, k_name);
               // Always the first of the namesakes; DBGetKundenRowsIndexByName picks a specific
               // one.
               return (mitezaDataSet.Kunden.Rows[0]);
            }
            return (null);
         }
         catch (System.Exception)
         {
            return null;
         }
      
      }
      //! DBGetKundenRowsByIndex()
      /*!
      Einen Datensatz der Kunden-Tabelle auslesen
      @param index
      @return int
      */
      public DataRow DBGetKundenRowsByIndex(int index)
      {
         try
         {
            kunden_table_adapter.Fill(mitezaDataSet.Kunden);
            // Position in the full, unfiltered Kunden table, unlike the by-name position of
            // DBGetKundenRowsIndexByName.
            return (mitezaDataSet.Kunden.Rows[index]);
         }
         catch (System.Exception)
         {
            return null;
         }
      }

      //! DBGetKundenRowByIndex()
      /*!
      Einen Datensatz der Kunden-Tabelle auslesen
      @param index
      @return int
      */
      public DataRow DBGetKundenRowsIndexByName(int index, string k_name)
      {
         try
         {
            if (k_name != null && k_name != "")
            {
               kunden_table_adapter.FillByKunden_Name(mitezaDataSet.Kunden, k_name);
               // index counts only among rows with this name: with two namesakes, 0 and 1 return
               // them, while 2 is out of range and returns null.
               return (mitezaDataSet.Kunden.Rows[index]);
            }
            return (null);
         }
         catch (System.Exception)
         {
            return null;
         }

      }
      //! DBGetGeraeteCount()
      /*!
      Anzahl der Datensätze der Prüfling-Tabelle
      @param
      @return int
      */
      public long DBGetGeraeteCount(long kunden_index)
      {
         try
         {
            // A count computed in the database, so the Geraete DataTable is not changed.
            return (long)(geraete_table_adapter.CountByKunden_Index(kunden_index));
         }
         catch (System.Exception)
         {
            return 0;
         }
      }

      //! DBGetGeraeteRows()
      /*!
      Einen Datensatz der Prüfling-Table auslesen
      @param index
      @return int
      */
      public DataRow DBGetGeraeteRows(long index)
      {
         // No query and no catch: the row comes from whatever the last Geraete fill loaded, and an
         // index outside it throws to the caller.
         return (mitezaDataSet.Geraete.Rows[(int)index]);
      }

      //! DBGetErgebnisseCount()
      /*!
      Anzahl der Datensätze der Ergebnise-Tabelle
      @param
      @return int
      */
      public int DBGetErgebnisseCount()
      {
         // Counts the Ergebnisse rows currently loaded, without a query.
         return (mitezaDataSet.Ergebnisse.Count);
      }

      //! DBGetErgebnisseRows()
      /*!E
      inen Datensatz der Ergebnise-Table auslesen
      @param index
      @return int
      */
      public DataRow DBGetErgebnisseRows(int index)
      {
         // Reads the loaded table like DBGetGeraeteRows and throws on an index outside it.
         return (mitezaDataSet.Ergebnisse.Rows[index]);
      }

      //! DBUpdateKunden()
      /*!
      Einen Datensatz der Kunden-Tabelle updaten
      @param
      @return bool
      */
      public bool DBUpdateZalsazoKunden()
      {
         try
         {
            // Writes all pending inserts, changes and deletes of the loaded Kunden rows, then
            // reloads the full table, so afterwards the table holds every customer and earlier row
            // positions no longer apply.
            kunden_table_adapter.Update(mitezaDataSet.Kunden);
            // accept changes since last fill
            mitezaDataSet.Kunden.AcceptChanges();
            // refill the DataSet
            kunden_table_adapter.Fill(mitezaDataSet.Kunden);
            return true;
         }
         catch (System.Exception)
         {
            return false;
         }
      }
      //! DBUpdateZalsazoGeraete()
      /*!
      Einen Datensatz der Geraete-Tabelle updaten
      @param
      @return bool
      */
      public bool DBUpdateZalsazoGeraete()
      {
         try
         {
            // Same write-then-reload sequence for the loaded Geraete rows; afterwards the table
            // holds every device of every customer.
            geraete_table_adapter.Update(mitezaDataSet.Geraete);
            // accept changes since last fill
            mitezaDataSet.Geraete.AcceptChanges();
            // refill the DataSet
            geraete_table_adapter.Fill(mitezaDataSet.Geraete);
            return true;
         }
         catch (System.Exception)
         {
            return false;
         }
      }

      //! DBUpdateZalsazoErgebnisse()
      /*!
      Einen Datensatz der Ergebnisse-Tabelle updaten
      @param
      @return bool
      */
      public bool DBUpdateZalsazoErgebnisse()
      {
         try
         {
            // Same write-then-reload sequence for the loaded Ergebnisse rows.
            ergebnisse_table_adapter.Update(mitezaDataSet.Ergebnisse);
            // accept changes since last fill
            mitezaDataSet.Ergebnisse.AcceptChanges();
            // refill the DataSet
            ergebnisse_table_adapter.Fill(mitezaDataSet.Ergebnisse);
            return true;
         }
         catch (System.Exception)
         {
            return false;
         }
      }

      //! DBUpdatePruefAblaufFest()
      /*!
        Einen Datensatz der Ergebnisse-Tabelle updaten
      @return bool
      */
      public bool DBUpdatePruefAblaufFest()
      {
         try
         {
            // Pruefung is written before Grenzwerte. Unlike the customer-side updates, the tables
            // are not reloaded afterwards.
            pruefablauf_fest_table_adapter.Update(pruefablauf_fest.Pruefung);
            grenzwerte_fest_table_adapter.Update(pruefablauf_fest.Grenzwerte);
            pruefablauf_fest.Pruefung.AcceptChanges();
            pruefablauf_fest.Grenzwerte.AcceptChanges();

            return true;
         }
         catch (System.Exception)
         {
            return false;
         }
      }
      //! DBUpdatePruefAblaufVar()
      /*!
       Einen Datensatz der Ergebnisse-Tabelle updaten
      @return bool
      */
      public bool DBUpdatePruefAblaufVar()
      {
         try
         {
            // Same order for the variable tables, again without a reload.
            pruefablauf_var_table_adapter.Update(pruefablauf_var.Pruefung);
            grenzwerte_var_table_adapter.Update(pruefablauf_var.Grenzwerte);
            pruefablauf_var.Pruefung.AcceptChanges();
            pruefablauf_var.Grenzwerte.AcceptChanges();

            return true;
         }
         catch (System.Exception)
         {
            return false;
         }
      }

      //! DBSucheIndexPruefAblaufFest()
      /*!
        Sucht einen Datensatz der Prüfablauf-Tabelle
      @return int
      */
      public int DBSucheIndexPruefAblaufFest(string pr_abl_name)
      {
         // Searches the fixed Pruefung rows already loaded, without a query, so the result is a
         // position in whatever the last fixed-table fill returned. Only the first match counts; a
         // null name fails at CompareTo and returns -1.
         DataRow dataRow = null;
         int res = -1;
         String gef_name;
         try
         {
            for (int i = 0; i < pruefablauf_fest.Pruefung.Count; i++)
            {
               dataRow = pruefablauf_fest.Pruefung.Rows[i];
               // The column is chosen with the same locale rule as the fixed-table lookups.
               switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
               {
                  case 2057:
                  case 3081:
                  case 5129: gef_name = Convert.ToString(dataRow[Konstanten.PR_ENG_NAME]); break;
                  default: gef_name = Convert.ToString(dataRow[Konstanten.PR_NAME]); break;
               }
               // CompareTo is culture-sensitive; 0 means equal.
               if (pr_abl_name.CompareTo(gef_name) == 0)
               {
                  res = i;
                  break;
               }

            }
            return res;
         }
         catch (System.Exception)
         {
            return -1;
         }
      }


      //! DBSucheIndexPruefAblaufVar()
      /*!
        Sucht einen Datensatz der Prüfablauf-Tabelle
      @return int
      */
      public int DBSucheIndexPruefAblaufVar(string pr_abl_name)
      {
         DataRow dataRow = null;
         int res = -1;
         try
         {
            // Same search over the loaded variable table, always by PR_NAME.
            for (int i = 0; i < pruefablauf_var.Pruefung.Count; i++)
            {
               dataRow = pruefablauf_var.Pruefung.Rows[i];
               if (pr_abl_name.CompareTo(Convert.ToString(dataRow[Konstanten.PR_NAME])) == 0)
               {
                  res = i;
                  break;
               }

            }
            return res;
         }
         catch (System.Exception)
         {
            return -1;
         }
      }
      //! DBSucheIndexKunde()
      /*!
        Sucht einen Datensatz der Kunde-Tabelle
      @return int
      */
      public int DBSucheIndexKunde(string kunde)
      {
         DataRow dataRow = null;
         int res = -1;
         try
         {
            // Searches only the loaded Kunden rows: after a by-name fill this gives a position
            // among namesakes, after a full fill a position in the whole table.
            for (int i = 0; i < mitezaDataSet.Kunden.Count; i++)
            {
               dataRow = mitezaDataSet.Kunden.Rows[i];
               if (kunde.CompareTo(Convert.ToString(dataRow[Konstanten.KUS_NAME])) == 0)
               {
                  res = i;
                  break;
               }

            }
            return res;
         }
         catch (System.Exception)
         {
            return -1;
         }
      }
      //! DBSucheIndexGeraeteIdent()
      /*!
      // Gerät anhand von Kunde und DGerätekennung suchen 
      // und Indexnummer des Gerätes in der Tabelle zurückgeben
      @return int
      */
      public int DBSucheIndexGeraeteIdent(string ident_nr)
      {
         DataRow dataRow = null;
         int res = -1;
         string gef_ident;
         try
         {
            // Compares device IDs in the loaded Geraete rows; these may belong to whichever
            // customer the last Geraete fill selected.
            for (int i = 0; i < mitezaDataSet.Geraete.Count; i++)
            {
               dataRow = mitezaDataSet.Geraete.Rows[i];
               gef_ident = Convert.ToString(dataRow[Konstanten.GER_ID]);
               if (ident_nr.CompareTo(gef_ident) == 0)
               {
                  res = i;
                  break;
               }
            }
            return res;
         }
         catch (System.Exception)
         {
            return -1;
         }

      }
      //! DBSucheIndexErgebnisse()
      /*!
        Sucht einen Datensatz der Ergebnisse-Tabelle
      @return int
      */
      public int DBSucheIndexErgebnisse(int ger_index)
      {
         DataRow dataRow = null;
         int res = -1;
         try
         {
            for (int i = 0; i < mitezaDataSet.Ergebnisse.Count; i++)
            {
               dataRow = mitezaDataSet.Ergebnisse.Rows[i];
               // ger_index is widened to long for the comparison with the stored device index.
               if (ger_index == Convert.ToInt64(dataRow[Konstanten.ERG_GER_INDEX]))
               {
                  res = i;
                  break;
               }
            }
            return res;
         }
         catch (System.Exception)
         {
            return -1;
         }
      }

      //! DBGetZalsazoKundenByName()
      /*!
         Liest einen Datensatz der Tabelle Kunden anhand
         des Namen aus 
      */
      public int DBGetZalsazoKundenByName(ref KundenDat daten, string name)
      {
         // Copies the first customer with this name into daten and returns the number of
         // namesakes; with none, daten is left as it was. Unlike the address variant it does not
         // set kunden_index and shows no message.
         DataRow dataRow = null;
         int res = 0;
         try
         {
            MainForm.StopWatchDog();
            res = kunden_table_adapter.FillByKunden_Name(mitezaDataSet.Kunden, name);

            if (res > 0)
            {
               // Always the first namesake, regardless of count_kunden_row.
               dataRow = mitezaDataSet.Kunden.Rows[0];
               daten.name = Convert.ToString(dataRow[Konstanten.KUS_NAME]);
               daten.strasse = Convert.ToString(dataRow[Konstanten.KUS_STRASSE]);
               daten.plz = Convert.ToString(dataRow[Konstanten.KUS_PLZ]);
               daten.wohnort = Convert.ToString(dataRow[Konstanten.KUS_WHNT]);
               daten.ruf_nummer = Convert.ToString(dataRow[Konstanten.KUS_RUFNR]);
               daten.bemerkung = Convert.ToString(dataRow[Konstanten.KUS_BEM]);
               daten.kunden_fax = Convert.ToString(dataRow[Konstanten.KUS_FAX]);
               daten.kunden_email = Convert.ToString(dataRow[Konstanten.KUS_EMAIL]);
               daten.anspr_partner = Convert.ToString(dataRow[Konstanten.KUS_ANSPR_PARTNER]);
               daten.abteilung = Convert.ToString(dataRow[Konstanten.ANSPR_ABT]);
               daten.anspr_rufnummer = Convert.ToString(dataRow[Konstanten.ANSPR_RUFNR]);
               daten.anspr_email = Convert.ToString(dataRow[Konstanten.ANSPR_EMAIL]);
            }
            return res;
         }
         catch (System.Exception)
         {
            return 0;
         }
         finally
         {
            MainForm.StartWatchDog();
         }

      }
      //! DBGetZalsazoKundenByAnschrift()
      /*!
         Liest einen Datensatz der Tabelle Kunden anhand
         des Namen, Straße und PLZ aus 
      */
      public int DBGetZalsazoKundenByAnschrift(ref KundenDat daten, string name, string strasse, string plz)
      {
         // Finds a customer by name, street and PLZ, copies the first match, including its index,
         // into daten and returns the match count. A count of 0 shows msg_str_24 and leaves daten
         // unchanged.
         DataRow dataRow = null;
         int res = 0;

         try
         {
            MainForm.StopWatchDog();
            res = kunden_table_adapter.FillByKunden_Name_Kunden_Strasse_Kunden_PLZ(mitezaDataSet.Kunden,
                                       name, strasse, plz);
            if (res > 0)
            {
               dataRow = mitezaDataSet.Kunden.Rows[0];
               // The index is converted to an unsigned 32-bit value; a stored value outside that
               // range throws and the method returns 0.
               daten.kunden_index = Convert.ToUInt32(dataRow[Konstanten.KUS_INDEX]);
               daten.name = Convert.ToString(dataRow[Konstanten.KUS_NAME]);
               daten.strasse = Convert.ToString(dataRow[Konstanten.KUS_STRASSE]);
               daten.plz = Convert.ToString(dataRow[Konstanten.KUS_PLZ]);
               daten.wohnort = Convert.ToString(dataRow[Konstanten.KUS_WHNT]);
               daten.ruf_nummer = Convert.ToString(dataRow[Konstanten.KUS_RUFNR]);
               daten.bemerkung = Convert.ToString(dataRow[Konstanten.KUS_BEM]);
               daten.kunden_fax = Convert.ToString(dataRow[Konstanten.KUS_FAX]);
               daten.kunden_email = Convert.ToString(dataRow[Konstanten.KUS_EMAIL]);
               daten.anspr_partner = Convert.ToString(dataRow[Konstanten.KUS_ANSPR_PARTNER]);
               daten.abteilung = Convert.ToString(dataRow[Konstanten.ANSPR_ABT]);
               daten.anspr_rufnummer = Convert.ToString(dataRow[Konstanten.ANSPR_RUFNR]);
               daten.anspr_email = Convert.ToString(dataRow[Konstanten.ANSPR_EMAIL]);
            }
            else
            {
               MainForm.myMessageBox.Show(Texte.msg_str_24,
                    Texte.msg_str_caption_3, MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            return res;
         }
         catch (System.Exception)
         {
            return 0;
         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }

      /* Tabelle Kunden in der DB abspeichern*/
      public bool DBSetZalsazoKunden(KundenDat new_kundenDat, KundenDat old_kundenDat)
      {
         // Updates the customer identified by old_kundenDat, or by new_kundenDat when
         // old_kundenDat.name is null, and inserts a new row when no such customer exists. Every
         // address field is taken from new_kundenDat, and the single row is written immediately
         // with Update.
         DataRow dataRow = null;
         int res = 0;
         try
         {
            MainForm.StopWatchDog();
            // Looking up by the old name, street and PLZ lets an edit change exactly those three
            // key fields on the existing row.
            if (old_kundenDat.name != null)
               res = kunden_table_adapter.FillByKunden_Name_Kunden_Strasse_Kunden_PLZ(mitezaDataSet.Kunden, old_kundenDat.name, old_kundenDat.strasse, old_kundenDat.plz);
            else
               res = kunden_table_adapter.FillByKunden_Name_Kunden_Strasse_Kunden_PLZ(mitezaDataSet.Kunden, new_kundenDat.name, new_kundenDat.strasse, new_kundenDat.plz);
            
            if (res > 0)
            {
               dataRow = mitezaDataSet.Kunden.Rows[0];
            }
            else
            {
               // NewRow creates a detached row with the table's columns; it becomes an insert only
               // once it is added below.
               dataRow = mitezaDataSet.Kunden.NewRow();
            }

            dataRow[Konstanten.KUS_NAME] = new_kundenDat.name;
            dataRow[Konstanten.KUS_STRASSE] = new_kundenDat.strasse;
            dataRow[Konstanten.KUS_PLZ] = new_kundenDat.plz;
            dataRow[Konstanten.KUS_WHNT] = new_kundenDat.wohnort;
            dataRow[Konstanten.KUS_RUFNR] = new_kundenDat.ruf_nummer;
            dataRow[Konstanten.KUS_BEM] = new_kundenDat.bemerkung;
            dataRow[Konstanten.KUS_FAX] = new_kundenDat.kunden_fax;
            dataRow[Konstanten.KUS_EMAIL] = new_kundenDat.kunden_email;
            dataRow[Konstanten.KUS_ANSPR_PARTNER] = new_kundenDat.anspr_partner;
            dataRow[Konstanten.ANSPR_ABT] = new_kundenDat.abteilung;
            dataRow[Konstanten.ANSPR_RUFNR] = new_kundenDat.anspr_rufnummer;
            dataRow[Konstanten.ANSPR_EMAIL] = new_kundenDat.anspr_email;

            if (res == 0)
               mitezaDataSet.Kunden.Rows.Add(dataRow);
            // Update on the single row issues an INSERT for an added row and an UPDATE for a
            // changed one.
            kunden_table_adapter.Update(dataRow);

            return true;
         }
         catch (System.Exception)
         {
            // Any exception, including a failed write, gives false without a message.
            return false;
         }
         finally
         {
            MainForm.StartWatchDog();
         }
         
      }
      /* Tabelle Kunden aus der DB löschen*/
      public bool DBDelZalsazoKunden(KundenDat kundenDat)
      {
         // Deletes the first customer that matches name, street and PLZ and writes the delete at
         // once; with no match it shows msg_str_24 and returns false.
         DataRow dataRow = null;
         int res = 0;
         try
         {
            res = kunden_table_adapter.FillByKunden_Name_Kunden_Strasse_Kunden_PLZ(mitezaDataSet.Kunden, kundenDat.name, kundenDat.strasse, kundenDat.plz);

            if (res > 0)
            {
               dataRow = mitezaDataSet.Kunden.Rows[0];
               // Delete only marks the row; the Update call that follows sends the DELETE.
               dataRow.Delete();
               kunden_table_adapter.Update(dataRow);
               return true;
            }
            else
            {
               MainForm.myMessageBox.Show(Texte.msg_str_24,
                    Texte.msg_str_caption_3, MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               return false;
            }
         }
         catch (System.Exception)
         {
            return false;
         }
      }

      /* Neuen Kunden hinzufügen*/
      public bool DBAddNewKundeDB(ref ComboBox kunde, KundenDat new_kundenDat, KundenDat old_kundenDat, int old_kunden_row)
      {
         // Saves a customer after the storage-card check, asking msg_str_12 first when a customer
         // with the new name, street and PLZ already exists, then reloads the customer ComboBox
         // with the saved name selected. The prompt also appears when an edit keeps the same name,
         // street and PLZ.
         bool fertig = false;
         try
         {
            if (MainForm.CheckStorageCard_DB(true))
            {
               // Wenn schon ungelöschte layoutTable-Items vorhanden sind, frage ob löschen
               // und am Ende die Datensätze löschen
               if (DBGetKundenCountByName_Strasse_PLZ(new_kundenDat.name, new_kundenDat.strasse, new_kundenDat.plz) > 0)
                  if (MainForm.myMessageBox.Show(Texte.msg_str_12,
                       Texte.msg_str_caption_2, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                     return fertig;

               // With old_kundenDat.name null the lookup uses the new key, so a confirmed
               // duplicate overwrites the existing customer instead of adding a second one.
               if (DBSetZalsazoKunden(new_kundenDat, old_kundenDat) == true)
               {
                  // Reloading the list also writes the selected name into IniConfig.
                  DBSetComboBoxKunde(ref kunde, new_kundenDat.name);
                  fertig = true;
               }
               else
                  MainForm.myMessageBox.Show(Texte.msg_str_21,
                     Texte.msg_str_caption_3, MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               return fertig;
            }
            return fertig;
         }
         catch (System.Exception)
         {
            return false;
         }

      }

      /* Akt. Kunde und alle Geraete* in der DB löschen*/
      public bool DBDelKundeDB(ref ComboBox kunde, KundenDat kundenDat)
      {

         // Asks msg_str_32 with No as the default, deletes the matching customer, then reloads the
         // ComboBox with the first customer selected. A failed delete shows msg_str_34.
         bool fertig = false;
         try
         {
            if (MainForm.myMessageBox.Show(Texte.msg_str_32,
                            Texte.msg_str_caption_3, MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
               if (DBDelZalsazoKunden(kundenDat) == true)
               {
                  // A null name makes DBSetComboBoxKunde fall back to the first customer.
                  DBSetComboBoxKunde(ref kunde, null);
                  fertig = true;
               }
               else
                  MainForm.myMessageBox.Show(Texte.msg_str_34,
                         Texte.msg_str_caption_3, MessageBoxButtons.OK,
                              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            return fertig;


         }
         catch (System.Exception)
         {
            return false;
         }
      }

      /* Indexnummer von Geräte in der DB finden*/
      public int DBFindZalsazoGeraete_ID(string geraete_id)
      {

         // Returns how many devices with this ID the configured customer (at the static row
         // position) has, so 0 means none. It returns -1 when the customer row or the count cannot
         // be read.
         int index = -1;
         DataRow kundenRow = null;
         try
         {
            // Kundenzeile anhand des Kundennamen ermitteln
            kundenRow = DBGetKundenRowsIndexByName(count_kunden_row, IniConfig.DatenbankKundenName);
            index = (int)geraete_table_adapter.CountByGeraete_ID_Kunden_Index(geraete_id, Convert.ToInt64(kundenRow[Konstanten.KUS_INDEX]));

            return index;
         }
         catch (System.Exception)
         {
            return index;
         }
      }
      //! DBDelZalsazoGeraete()
      /*!
        Ein Datensatz der Tabelle Geraete anhand der 
        Geraetenummer und des Kundenindex löschen
      */
      public bool DBDelZalsazoGeraete(string geraete_id, long k_index)
      {
         // Deletes the first device with this ID for the customer index, after loading that
         // customer again to make sure it exists; false when either one is missing.
         DataRow geraeteRow = null;
         DataRow kundenRow = null;
         try
         {
             //! den zugehörigen Kundensatz aus der DB suchen
             if (kunden_table_adapter.FillByKunden_Index(mitezaDataSet.Kunden, k_index) > 0)
             {
                //! den Kunden-Datensatz einlesen 
                kundenRow = mitezaDataSet.Kunden.Rows[0];

                //! den entsprechenden Geraeteatz einlesen
                int res = geraete_table_adapter.FillByGeraete_ID_Kunden_Index(mitezaDataSet.Geraete, geraete_id, Convert.ToInt64(kundenRow[Konstanten.KUS_INDEX]));

                if (res > 0)
                {
                   geraeteRow = mitezaDataSet.Geraete.Rows[0];
                   geraeteRow.Delete();
                   // The row's delete mark is sent to the database at once.
                   geraete_table_adapter.Update(geraeteRow);
                   return true;
                }
                else
                   return false;
             }
             else
                return false;
         }
         catch (System.Exception)
         {
            return false;
         }
      }
      
      //! DBGetZalsazoGeraete()
      /*!
        Liest einen Datensatz der Tabelle Geraete anhand der 
        Geraetenummer und des Kundenindex aus 
      */
      public bool DBGetZalsazoGeraete(ref GeraeteDat ger_daten, string geraete_id, int k_index)                     
      {
         // Reads one device by ID and customer index into ger_daten. The wait cursor and the
         // watchdog bracket the work and are restored in the finally block on every path.
         int res;
         //! den Geraete-Datensatz einlesen 
         DataRow dataRow = null;
         DataRow kundenRow = null;

         try
         {
            MainForm.WaitCursorOn();
            MainForm.StopWatchDog();
            //! den zugehörigen Kundensatz aus der DB suchen
            if (kunden_table_adapter.FillByKunden_Index(mitezaDataSet.Kunden, k_index) > 0)
            {
               //! den Kunden-Datensatz einlesen 
               kundenRow = mitezaDataSet.Kunden.Rows[0];
                //! den entsprechenden Geraeteatz einlesen
               res = geraete_table_adapter.FillByGeraete_ID_Kunden_Index(mitezaDataSet.Geraete, geraete_id,
                                                                         Convert.ToInt64(kundenRow[Konstanten.KUS_INDEX]));
               if (res > 0)
               {
                  // Conversion errors end in this inner catch with false. ger_daten keeps every
                  // field assigned before the failing one, because it is passed by ref.
                  try
                  {
                     dataRow = mitezaDataSet.Geraete.Rows[0];
                     ger_daten.geraete_index = Convert.ToUInt32(dataRow[Konstanten.GER_INDEX]);
                     ger_daten.ident_nr = Convert.ToString(dataRow[Konstanten.GER_ID]);
                     ger_daten.abteilung = Convert.ToString(dataRow[Konstanten.GER_ABTEIL]);
                     ger_daten.bezeichnung = Convert.ToString(dataRow[Konstanten.GER_BEZEICHNUNG]);
                     ger_daten.bemerkung = Convert.ToString(dataRow[Konstanten.GER_BEMERKUNG]);
                     ger_daten.pr_ablauf_name = Convert.ToString(dataRow[Konstanten.GER_TEST_NAME]);
                     try
                     {
                        // A missing column makes the DataRow indexer throw, and so does converting
                        // a DBNull value; both give 0 instead of failing the whole read.
                        ger_daten.pr_ablauf_index = Convert.ToUInt64(dataRow[Konstanten.GER_TEST_INDEX]);
                     }
                     catch
                     {   // Konstanten.GER_TEST_INDEX in der Datenbanktabel "Geraete" kann noch nicht existieren weil UFA_Opt noch auf älterer Version liegt 
                        // ==> dann setzen wir einfach Pr_index auf 0
                        ger_daten.pr_ablauf_index = 0;
                     }
                     ger_daten.pr_ablauf = Convert.ToUInt64(dataRow[Konstanten.GER_TEST_ABLAUF]);
                     ger_daten.pr_optionen = Convert.ToUInt32(dataRow[Konstanten.GER_OPTIONEN]);
                     // Convert.ToDateTime throws for a DBNull date, which ends the read with
                     // false.
                     ger_daten.pr_datum = Convert.ToDateTime(dataRow[Konstanten.GER_TEST_DATUM]);
                     ger_daten.next_pruefung = Convert.ToDateTime(dataRow[Konstanten.GER_NEXT_TEST_DATUM]);
                     ger_daten.pruefintervall = Convert.ToUInt32(dataRow[Konstanten.GER_PR_INTERVALL]);
                     ger_daten.p_nenn = Convert.ToSingle(dataRow[Konstanten.GER_P_NENN]);
                     ger_daten.leit_laenge = Convert.ToSingle(dataRow[Konstanten.GER_LEIT_LAENGE]);
                     ger_daten.anz_leiter = Convert.ToSingle(dataRow[Konstanten.GER_ANZ_LEITER]);
                     ger_daten.leit_quersch = Convert.ToSingle(dataRow[Konstanten.GER_LEIT_QUERSCH]);
                     try
                     {
                        // Same fallback to 0 for the GER_U_AUSG column.
                        ger_daten.u_ausg = Convert.ToSingle(dataRow[Konstanten.GER_U_AUSG]);
                     }
                     catch
                     {   // Konstanten.GER_U_AUSG in der Datenbanktabel "Geraete" kann noch nicht existieren weil UFA_Opt noch auf älterer Version liegt 
                        // ==> dann setzen wir einfach U_Ausg auf 0
                        ger_daten.u_ausg = 0;
                     }

                     ger_daten.serien_nr = Convert.ToString(dataRow[Konstanten.GER_SN]);
                     ger_daten.hersteller = Convert.ToString(dataRow[Konstanten.GER_HERSTELLER]);

                     return true;
                  }

                  catch (System.Exception)
                  {
                     return false;
                  }
               }
            }
            // Customer or device not found.
            return false;
         }
         catch (System.Exception)
         {
            return false;
         }
         finally
         {
            // The watchdog is restarted before the wait cursor is switched off.
            MainForm.StartWatchDog();
            MainForm.WaitCursorOff();
         }

      }

      //! DBSetZalsazoGeraete()    
      /*!
        Setzt anhand der der Geraetekennung und des Kundenindex die Daten
        des Geraetes-Datensatzes 
      */
      public bool DBSetZalsazoGeraete(GeraeteDat daten, string geraete_id, long k_index)                     
      {
         // Writes a device for a customer index: it updates the row with this ID if one exists,
         // otherwise inserts one, and sends that single row to the database. It returns false
         // without writing when the customer index is unknown or daten.pr_ablauf_index is 0.
         int res;
         DataRow dataRow = null;
         DataRow kundenRow = null;

         try
         {
            MainForm.StopWatchDog();
            //! den zugehörigen Kundensatz aus der DB suchen
            if (kunden_table_adapter.FillByKunden_Index(mitezaDataSet.Kunden, k_index) > 0)
            {
               // Checked after the customer lookup; an unknown customer and a zero sequence index
               // both give false, and the caller cannot tell them apart.
               if (daten.pr_ablauf_index > 0)
               {
                  //! den Kunden-Datensatz einlesen 
                  kundenRow = mitezaDataSet.Kunden.Rows[0];
                  //! den entsprechenden Geraeteatz einlesen
                  res = geraete_table_adapter.FillByGeraete_ID_Kunden_Index(mitezaDataSet.Geraete,
                              geraete_id,Convert.ToInt64(kundenRow[Konstanten.KUS_INDEX]));

                  //! den Gerätedatensatz erstellen falls nicht in deb DB
                  if (res > 0)
                  {
                     dataRow = mitezaDataSet.Geraete.Rows[0];
                  }
                  else
                  {
                     dataRow = mitezaDataSet.Geraete.NewRow();
                  }

                  // The customer link comes from the reloaded Kunden row, so it equals k_index as
                  // stored.
                  dataRow[Konstanten.GER_KUNDEN_INDEX] = kundenRow[Konstanten.KUS_INDEX];
                  // The stored ID is daten.ident_nr, not geraete_id: a lookup with A1 and a
                  // daten.ident_nr of A2 renames the found row to A2.
                  dataRow[Konstanten.GER_ID] = daten.ident_nr;
                  dataRow[Konstanten.GER_ABTEIL] = daten.abteilung;
                  dataRow[Konstanten.GER_BEZEICHNUNG] = daten.bezeichnung;
                  dataRow[Konstanten.GER_BEMERKUNG] = daten.bemerkung;
                  dataRow[Konstanten.GER_TEST_NAME] = daten.pr_ablauf_name;
                  dataRow[Konstanten.GER_TEST_INDEX] = daten.pr_ablauf_index;
                  dataRow[Konstanten.GER_TEST_ABLAUF] = daten.pr_ablauf;
                  dataRow[Konstanten.GER_OPTIONEN] = daten.pr_optionen;
                  dataRow[Konstanten.GER_TEST_DATUM] = daten.pr_datum;
                  dataRow[Konstanten.GER_NEXT_TEST_DATUM] = daten.next_pruefung;
                  dataRow[Konstanten.GER_PR_INTERVALL] = daten.pruefintervall;
                  dataRow[Konstanten.GER_P_NENN] = daten.p_nenn;
                  dataRow[Konstanten.GER_LEIT_LAENGE] = daten.leit_laenge;
                  dataRow[Konstanten.GER_ANZ_LEITER] = daten.anz_leiter;
                  dataRow[Konstanten.GER_LEIT_QUERSCH] = daten.leit_quersch;
                  dataRow[Konstanten.GER_U_AUSG] = daten.u_ausg;
                  dataRow[Konstanten.GER_SN] = daten.serien_nr;
                  dataRow[Konstanten.GER_HERSTELLER] = daten.hersteller;

                  // Only a new row is added to the table; an existing one was loaded and is only
                  // modified.
                  if (res == 0)
                     mitezaDataSet.Geraete.Rows.Add(dataRow);
                  // INSERT for a new device, UPDATE for an existing one.
                  geraete_table_adapter.Update(dataRow);

                  return true;
               }
               else
                  return false;
             }
             else
                return false;
         }
         catch (System.Exception)
         {
            return false;
         }
         finally
         {
            MainForm.StartWatchDog();
         }

      }

      //! DBGetZalsazoErgebnisse()
      /*!
        Liest einen Datensatz der Tabelle Ergebnisse anhand der 
        Geraetenummer und des Kundennamen und des Prüfdatum
        ausliest, wenn kein Datum vorhanden neuesten Datensatz
      */
      public bool DBGetZalsazoErgebnisse(ref ZalsazoDat daten, string geraete_id,
                                         string kunde, DateTime date_time)
      {
         //! gesuchter Ergebnisse-Datensatz
         DataRow dataRow = null;
         // Reads one Ergebnisse row into daten: header fields into Ergebnisse, measured values
         // into MwDat and limits into GwDat. The path is customer by name, then the device by ID
         // and that customer's index, then the results by device index, with or without a date.
         DataRow gerateRow = null;
         DataRow kundenRow = null;
         try
         {
            // The customer is the namesake at the static count_kunden_row; a position past the
            // matches throws and returns false.
            MainForm.StopWatchDog();
            //! den zugehörigen Kundensatz aus der DB suchen
            if (kunden_table_adapter.FillByKunden_Name(mitezaDataSet.Kunden, kunde) > 0)
            {
               //! den Kunden-Datensatz einlesen 
               kundenRow = mitezaDataSet.Kunden.Rows[count_kunden_row];
               //! den entsprechenden Geraeteatz anhand der Gerätenummer einlesen
               if (geraete_table_adapter.FillByGeraete_ID_Kunden_Index(mitezaDataSet.Geraete,
                   geraete_id, Convert.ToInt64(kundenRow[Konstanten.KUS_INDEX])) > 0)
               {
                  //! den eingelesenen Geräte-Datensatz lesen
                  gerateRow = mitezaDataSet.Geraete.Rows[0];
                  //! anhand des Geräteindex und Prüfdatum die Ergebnisse suchen
                  if (date_time > DateTime.MinValue)
                  {
                     // Any date above MinValue is passed on; which rows match it is decided by the
                     // adapter's query.
                     ergebnisse_table_adapter.FillByGeraete_IndexErgebnisse_Datum(mitezaDataSet.Ergebnisse, 
                                            Convert.ToInt64(gerateRow[Konstanten.GER_INDEX]), date_time);
                  }
                  else
                  {
                     // MinValue loads every result of the device, and the method then uses the
                     // first row in the order the adapter returns.
                     ergebnisse_table_adapter.FillByGeraete_Index(mitezaDataSet.Ergebnisse, 
                                            Convert.ToInt64(gerateRow[Konstanten.GER_INDEX]));
                  }

                  // The table object is always present, so this does not guard the row access;
                  // with no results Rows[0] throws and the outer catch returns false.
                  if (mitezaDataSet.Ergebnisse != null)
                  {
                     dataRow = mitezaDataSet.Ergebnisse.Rows[0];

                     daten.Ergebnisse.pr_datum = Convert.ToDateTime(dataRow[Konstanten.ERG_DATUM]);
                     daten.Ergebnisse.pr_ablauf_name = Convert.ToString(dataRow[Konstanten.ERG_PR_ABL_NAME]);
                     daten.Ergebnisse.pr_ablauf_index = Convert.ToUInt64(dataRow[Konstanten.ERG_PR_ABL_INDEX]);
                     daten.Ergebnisse.pr_ablauf = Convert.ToUInt64(dataRow[Konstanten.ERG_PR_ABLAUF]);
                     try
                     {
                        // A missing column or a DBNull value leaves pr_ablauf_gestestet at 0
                        // instead of failing the read.
                        daten.Ergebnisse.pr_ablauf_gestestet = Convert.ToUInt64(dataRow[Konstanten.ERG_PR_ABL_TESTED]);
                     }
                     catch
                     {   // Konstanten.ERG_PR_ABL_TESTED in der Datenbanktabel "Ergebnisse" kann noch nicht existieren
                        // weil ufaopt/xp noch auf älterer Version liegt 
                        // ==> dann setzen wir einfach pr_ablauf_gestestet auf 0
                        daten.Ergebnisse.pr_ablauf_gestestet = 0;
                     }
                     daten.Ergebnisse.pr_ablauf_ok = Convert.ToUInt64(dataRow[Konstanten.ERG_PR_ABL_OK]);
                     daten.Ergebnisse.pruefung = Convert.ToUInt32(dataRow[Konstanten.ERG_PRUEFUNG]);
                     try {
                         // Same fallback for the Landeskenner column: 1031 is used when the column
                         // is missing or empty.
                         daten.Ergebnisse.landeskenner = Convert.ToUInt32(dataRow[Konstanten.LK]);
                     }
                     catch
                     {   // Landeskenner in der Datenbanktabel "Ergebnisse" kann noch nicht existieren
                         // weil ufaopt/xp noch auf älterer Version liegt 
                         // ==> dann setzen wir landeskenner auf Deutschland
                         daten.Ergebnisse.landeskenner = 1031;
                     }
                     daten.Ergebnisse.auftrags_nr = Convert.ToString(dataRow[Konstanten.ERG_AUFTR_NR]);
                     // These two columns are addressed by literal names, not Konstanten entries,
                     // and the strings must match the column names exactly.
                     daten.Ergebnisse.messgeraet = Convert.ToString(dataRow["Ergebnisse_Messgeraet"]);
                     daten.Ergebnisse.sn_messgeraet = Convert.ToString(dataRow["Ergebnisse_SN_Messgerae"]);
                     daten.Ergebnisse.soft_version = Convert.ToString(dataRow[Konstanten.ERG_SOFT_VERS]);
                     daten.Ergebnisse.pruefer_name = Convert.ToString(dataRow[Konstanten.ERG_PRUEFER_NAME]);
                     daten.Ergebnisse.pruef_firma = Convert.ToString(dataRow[Konstanten.ERG_PRUEF_FIRMA]);
                     daten.Ergebnisse.zusatz_pruefung = Convert.ToUInt32(dataRow[Konstanten.ERG_PRUEFUNG_ZUSATZ]);
                     daten.Ergebnisse.ort_datum = Convert.ToString(dataRow[Konstanten.ERG_ORT]);
                     daten.Ergebnisse.bemerkung = Convert.ToString(dataRow[Konstanten.ERG_BEM]);

                     // Measured values go into MwDat, one group per test. Every column is
                     // converted with Convert.ToSingle, so a DBNull in any of them ends the read
                     // with false and leaves daten partly filled.
                     daten.MwDat.RSLMwDat.mw_usl = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_MW_USL]);
                     daten.MwDat.RSLMwDat.mw_isl = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_MW_ISL]);
                     daten.MwDat.RSLMwDat.mw_rsl = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_MW_RSL]);
                     daten.MwDat.RSLMwDat.mw_rsl_peak = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_MW_RSL_PEAK]);
                     daten.MwDat.RSLMwDat.mw_rsl_leit_laenge = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_LEITUNGSLAENGE]);
                     daten.MwDat.RSLMwDat.mw_rsl_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_MW_RESERVE1]);
                     daten.MwDat.RSLMwDat.mw_rsl_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_MW_RESERVE2]);
                     daten.MwDat.RSLMwDat.mw_rsl_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_MW_RESERVE3]);
                     daten.MwDat.RSLMwDat.mw_rsl_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_MW_RESERVE4]);
                     // The measurement groups also carry limit values (gw_ fields) stored next to
                     // the readings.
                     daten.MwDat.RSLMwDat.gw_rsl = Convert.ToSingle(dataRow[Konstanten.ERG_RSL_GW_RSL]);

                     daten.MwDat.RIsoMwDat.mw_uiso = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_U_ISO]);
                     daten.MwDat.RIsoMwDat.mw_iiso = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_I_ISO]);
                     daten.MwDat.RIsoMwDat.mw_riso = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_RISO]);
                     daten.MwDat.RIsoMwDat.mw_riso_peak_prim_pe = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_RISO_PEAK]);
                     daten.MwDat.RIsoMwDat.mw_riso_peak_sek_pe = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_RISO_PEAK_SEK_PE]);
                     daten.MwDat.RIsoMwDat.mw_riso_peak_prim_sek = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_RISO_PEAK_PRIM_SEK]);
                     daten.MwDat.RIsoMwDat.mw_riso_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_RESERVE1]);
                     daten.MwDat.RIsoMwDat.mw_riso_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_RESERVE2]);
                     daten.MwDat.RIsoMwDat.mw_riso_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_RESERVE3]);
                     daten.MwDat.RIsoMwDat.mw_riso_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_MW_RESERVE4]);
                     daten.MwDat.RIsoMwDat.gw_uiso_prim_pe = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_GW_UISO]);
                     daten.MwDat.RIsoMwDat.gw_riso_prim_pe = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_GW_RISO]);
                     daten.MwDat.RIsoMwDat.gw_uiso_sek_pe = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_GW_UISO_SEK_PE]);
                     daten.MwDat.RIsoMwDat.gw_riso_sek_pe = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_GW_RISO_SEK_PE]);
                     daten.MwDat.RIsoMwDat.gw_uiso_prim_sek = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_GW_UISO_PRIM_SEK]);
                     daten.MwDat.RIsoMwDat.gw_riso_prim_sek = Convert.ToSingle(dataRow[Konstanten.ERG_RISO_GW_RISO_PRIM_SEK]);

                     daten.MwDat.IABLMwDat.mw_iabl = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_MW_IABL]);
                     daten.MwDat.IABLMwDat.mw_iabl_peak = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_MW_IABL_PEAK]);
                     // mw_pabl is read from the IPFEHLER column, the same pairing
                     // DBSetZalsazoErgebnisse uses when writing.
                     daten.MwDat.IABLMwDat.mw_pabl = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_MW_IPFEHLER]);
                     daten.MwDat.IABLMwDat.mw_pabl_peak = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_MW_IPFEHLER_PEAK]);
                     daten.MwDat.IABLMwDat.mw_uvers = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_MW_UVERS]);
                     daten.MwDat.IABLMwDat.mw_iabl_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_MW_RESERVE1]);
                     daten.MwDat.IABLMwDat.mw_iabl_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_MW_RESERVE2]);
                     daten.MwDat.IABLMwDat.mw_iabl_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_MW_RESERVE3]);
                     daten.MwDat.IABLMwDat.mw_iabl_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_MW_RESERVE4]);
                     daten.MwDat.IABLMwDat.gw_iabl = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_GW_IABL]);
                     daten.MwDat.IABLMwDat.gw_pabl = Convert.ToSingle(dataRow[Konstanten.ERG_IABL_GW_IPFEHLER]);
                     
                     daten.MwDat.IEAMwDat.mw_uea = Convert.ToSingle(dataRow[Konstanten.ERG_IEA_MW_UEA]);
                     daten.MwDat.IEAMwDat.mw_iea = Convert.ToSingle(dataRow[Konstanten.ERG_IEA_MW_IEA]);
                     daten.MwDat.IEAMwDat.mw_iea_peak = Convert.ToSingle(dataRow[Konstanten.ERG_IEA_MW_IEA_PEAK]);
                     daten.MwDat.IEAMwDat.mw_iea_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_IEA_MW_RESERVE1]);
                     daten.MwDat.IEAMwDat.mw_iea_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_IEA_MW_RESERVE2]);
                     daten.MwDat.IEAMwDat.mw_iea_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_IEA_MW_RESERVE3]);
                     daten.MwDat.IEAMwDat.mw_iea_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_IEA_MW_RESERVE4]);
                     daten.MwDat.IEAMwDat.gw_iea = Convert.ToSingle(dataRow[Konstanten.ERG_IEA_GW_IEA]);

                     daten.MwDat.IBMwDat.mw_uvers = Convert.ToSingle(dataRow[Konstanten.ERG_IB_MW_UVERS]);
                     daten.MwDat.IBMwDat.mw_ib = Convert.ToSingle(dataRow[Konstanten.ERG_IB_MW_IB]);
                     daten.MwDat.IBMwDat.mw_ib_peak = Convert.ToSingle(dataRow[Konstanten.ERG_IB_MW_IB_PEAK]);
                     daten.MwDat.IBMwDat.mw_ifehler = Convert.ToSingle(dataRow[Konstanten.ERG_IB_MW_IPFEHLER]);
                     daten.MwDat.IBMwDat.mw_ifehler_peak = Convert.ToSingle(dataRow[Konstanten.ERG_IB_MW_IPFEHLER_PEAK]);
                     daten.MwDat.IBMwDat.mw_ib_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_IB_MW_RESERVE1]);
                     daten.MwDat.IBMwDat.mw_ib_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_IB_MW_RESERVE2]);
                     daten.MwDat.IBMwDat.mw_ib_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_IB_MW_RESERVE3]);
                     daten.MwDat.IBMwDat.mw_ib_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_IB_MW_RESERVE4]);
                     daten.MwDat.IBMwDat.gw_ib = Convert.ToSingle(dataRow[Konstanten.ERG_IB_GW_IB]);

                     daten.MwDat.FunktMwDat.mw_funkt_u_l1 = Convert.ToSingle(dataRow[Konstanten.ERG_FG_MW_UFUNKT]);
                     daten.MwDat.FunktMwDat.mw_funkt_i_l1 = Convert.ToSingle(dataRow[Konstanten.ERG_FG_MW_IFUNKT]);
                     daten.MwDat.FunktMwDat.mw_funkt_ifehler = Convert.ToSingle(dataRow[Konstanten.ERG_FG_MW_IPFEHLER]);
                     daten.MwDat.FunktMwDat.mw_funkt_ifehler_peak = Convert.ToSingle(dataRow[Konstanten.ERG_FG_MW_IPFEHLER_PEAK]);
                     daten.MwDat.FunktMwDat.mw_funkt_p = Convert.ToSingle(dataRow[Konstanten.ERG_FG_MW_PFUNKT]);
                     daten.MwDat.FunktMwDat.mw_funkt_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_FG_MW_RESERVE1]);
                     daten.MwDat.FunktMwDat.mw_funkt_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_FG_MW_RESERVE2]);
                     daten.MwDat.FunktMwDat.mw_funkt_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_FG_MW_RESERVE3]);
                     daten.MwDat.FunktMwDat.mw_funkt_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_FG_MW_RESERVE4]);
                     daten.MwDat.FunktMwDat.gw_funkt_ifehler = Convert.ToSingle(dataRow[Konstanten.ERG_FG_GW_IPFEHLER]);
                     
                     daten.MwDat.KabelMwDat.mw_kabel_ileitung = Convert.ToSingle(dataRow[Konstanten.ERG_KM_MW_ILEITUNG]);
                     daten.MwDat.KabelMwDat.mw_kabel_rleitung = Convert.ToSingle(dataRow[Konstanten.ERG_KM_MW_RLEITUNG]);
                     daten.MwDat.KabelMwDat.mw_kabel_rleitung_peak = Convert.ToSingle(dataRow[Konstanten.ERG_KM_MW_RLEITUNG_PEAK]);
                     daten.MwDat.KabelMwDat.mw_kabel_uleitung = Convert.ToSingle(dataRow[Konstanten.ERG_KM_MW_ULEITUNG]);
                     daten.MwDat.KabelMwDat.kabel_leit_laenge = Convert.ToSingle(dataRow[Konstanten.ERG_KM_LEITUNGS_LAENGE]);
                     // mw_kabel_u_verpolt is stored in the first reserve column of this group;
                     // reading and writing use the same column.
                     daten.MwDat.KabelMwDat.mw_kabel_u_verpolt = Convert.ToSingle(dataRow[Konstanten.ERG_KM_MW_RESERVE1]);
                     daten.MwDat.KabelMwDat.mw_kabel_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_KM_MW_RESERVE2]);
                     daten.MwDat.KabelMwDat.mw_kabel_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_KM_MW_RESERVE3]);
                     daten.MwDat.KabelMwDat.mw_kabel_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_KM_MW_RESERVE4]);
                     daten.MwDat.KabelMwDat.gw_kabel_rleitung = Convert.ToSingle(dataRow[Konstanten.ERG_KM_GW_RLEITUNG]);
              
                     daten.MwDat.PelvMwDat.mw_pelv_upe = Convert.ToSingle(dataRow[Konstanten.ERG_PM_MW_UPE]);
                     daten.MwDat.PelvMwDat.mw_pelv_upe_peak = Convert.ToSingle(dataRow[Konstanten.ERG_PM_MW_UPE_PEAK]);
                     daten.MwDat.PelvMwDat.mw_pelv_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_PM_MW_RESERVE1]);
                     daten.MwDat.PelvMwDat.mw_pelv_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_PM_MW_RESERVE2]);
                     daten.MwDat.PelvMwDat.mw_pelv_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_PM_MW_RESERVE3]);
                     daten.MwDat.PelvMwDat.mw_pelv_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_PM_MW_RESERVE4]);
                     daten.MwDat.PelvMwDat.gw_pelv_upe = Convert.ToSingle(dataRow[Konstanten.ERG_PM_GW_UPE]);

                     // Limit values go into GwDat. Each field-to-column pair here mirrors
                     // DBSetZalsazoErgebnisse, so a column added to one method needs the same
                     // entry in the other.
                     daten.GwDat.RSLGwDat.gw_rsl = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_RSL]);
                     daten.GwDat.RSLGwDat.gw_rsl_751 = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_RSL_751]);
                     daten.GwDat.RSLGwDat.gw_rslx = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_RSLX]);
                     daten.GwDat.RSLGwDat.gw_isl = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_ISL]);
                     daten.GwDat.RSLGwDat.gw_leit_laenge = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_LEITUNG_LAENGE]);
                     daten.GwDat.RSLGwDat.gw_leit_quersch = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_LEITUNG_QUERSCHNITT]);
                     daten.GwDat.RSLGwDat.gw_rsl_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_RESERVE1]);
                     daten.GwDat.RSLGwDat.gw_rsl_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_RESERVE2]);
                     daten.GwDat.RSLGwDat.gw_rsl_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_RESERVE3]);
                     daten.GwDat.RSLGwDat.gw_rsl_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_GRSL_RESERVE4]);

                     daten.GwDat.RIsoGwDat.gw_sk1= Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_SK1]);
                     daten.GwDat.RIsoGwDat.gw_sk1_heitz = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_SK1_HEITZ]);
                     daten.GwDat.RIsoGwDat.gw_sk2 = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_SK2]);
                     daten.GwDat.RIsoGwDat.gw_sk3 = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_SK3]);
                     daten.GwDat.RIsoGwDat.gw_sk1_751 = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_SK1_751]);
                     daten.GwDat.RIsoGwDat.gw_sk2_751 = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_SK2_751]);
                     daten.GwDat.RIsoGwDat.gw_751_cf = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_751_CF]);
                     daten.GwDat.RIsoGwDat.gw_uiso_prim_pe = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_UISO]);
                     daten.GwDat.RIsoGwDat.gw_riso_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_RESERVE1]);
                     daten.GwDat.RIsoGwDat.gw_riso_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_RESERVE2]);
                     daten.GwDat.RIsoGwDat.gw_riso_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_RESERVE3]);
                     daten.GwDat.RIsoGwDat.gw_riso_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_GRISO_RESERVE4]);

                     daten.GwDat.IEAGwDat.gw_sk1 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_SK1]);
                     daten.GwDat.IEAGwDat.gw_sk2 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_SK2]);
                     daten.GwDat.IEAGwDat.gw_sk1_751 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_SK1_751]);
                     daten.GwDat.IEAGwDat.gw_sk2_751 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_SK2_751]);
                     daten.GwDat.IEAGwDat.gw_751_anm_1 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_751_ANM_1_3]);
                     daten.GwDat.IEAGwDat.gw_751_anm_2 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_751_ANM_2]);
                     daten.GwDat.IEAGwDat.gw_751_roent_m_sl = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_751_ROENT_M_SL]);
                     daten.GwDat.IEAGwDat.gw_751_roent_o_sl = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_751_ROENT_O_SL]);
                     daten.GwDat.IEAGwDat.gw_pabl_bf = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_BF]);
                     daten.GwDat.IEAGwDat.gw_pabl_cf = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_CF]);
                     daten.GwDat.IEAGwDat.gw_pabl_defi = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_PABL_DEFI]);
                     daten.GwDat.IEAGwDat.gw_iea_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_RESERVE1]);
                     daten.GwDat.IEAGwDat.gw_iea_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_RESERVE2]);
                     daten.GwDat.IEAGwDat.gw_iea_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_RESERVE3]);
                     daten.GwDat.IEAGwDat.gw_iea_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_GIEA_RESERVE4]);

                     daten.GwDat.IABLGwDat.gw_iabl_sk1 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_SK1]);
                     daten.GwDat.IABLGwDat.gw_iabl_sk2 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_SK2]);
                     daten.GwDat.IABLGwDat.gw_iabl_sk1_751 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_SK1_751]);
                     daten.GwDat.IABLGwDat.gw_iabl_sk2_751 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_SK2_751]);
                     daten.GwDat.IABLGwDat.gw_iabl_751_anm_1_3 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_751_ANM_1_3]);
                     daten.GwDat.IABLGwDat.gw_iabl_751_anm_2 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_751_ANM_2]);
                     daten.GwDat.IABLGwDat.gw_iabl_pabl_bf_ac = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_PABL_BF_AC]);
                     daten.GwDat.IABLGwDat.gw_iabl_pabl_cf_ac = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_PABL_CF_AC]);
                     daten.GwDat.IABLGwDat.gw_iabl_pabl_bf_dc = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_PABL_BF_DC]);
                     daten.GwDat.IABLGwDat.gw_iabl_pabl_cf_dc = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_PABL_CF_DC]);
                     daten.GwDat.IABLGwDat.gw_iabl_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_RESERVE1]);
                     daten.GwDat.IABLGwDat.gw_iabl_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_RESERVE2]);
                     daten.GwDat.IABLGwDat.gw_iabl_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_RESERVE3]);
                     daten.GwDat.IABLGwDat.gw_iabl_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_GIABL_RESERVE4]);

                     daten.GwDat.IBGwDat.gw_ib_sk1 = Convert.ToSingle(dataRow[Konstanten.ERG_GIB_SK1]);
                     daten.GwDat.IBGwDat.gw_ib_sk2 = Convert.ToSingle(dataRow[Konstanten.ERG_GIB_SK2]);
                     daten.GwDat.IBGwDat.gw_ib = Convert.ToSingle(dataRow[Konstanten.ERG_GIB_IB]);
                     daten.GwDat.IBGwDat.gw_ib_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_GIB_RESERVE1]);
                     daten.GwDat.IBGwDat.gw_ib_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_GIB_RESERVE2]);
                     daten.GwDat.IBGwDat.gw_ib_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_GIB_RESERVE3]);
                     daten.GwDat.IBGwDat.gw_ib_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_GIB_RESERVE4]);
                     
                     daten.GwDat.FunktGwDat.gw_ifehler_sk1 = Convert.ToSingle(dataRow[Konstanten.ERG_GFG_IPFEHLER_SK1]);
                     daten.GwDat.FunktGwDat.gw_ifehler_sk2 = Convert.ToSingle(dataRow[Konstanten.ERG_GFG_IPFEHLER_SK2]);
                     daten.GwDat.FunktGwDat.gw_ifehler_sk1_751 = Convert.ToSingle(dataRow[Konstanten.ERG_GFG_IPFEHLER_SK1_751]);
                     daten.GwDat.FunktGwDat.gw_ifehler_sk2_751 = Convert.ToSingle(dataRow[Konstanten.ERG_GFG_IPFEHLER_SK2_751]);
                     daten.GwDat.FunktGwDat.gw_funkt_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_GFG_RESERVE1]);
                     daten.GwDat.FunktGwDat.gw_funkt_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_GFG_RESERVE2]);
                     daten.GwDat.FunktGwDat.gw_funkt_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_GFG_RESERVE3]);
                     daten.GwDat.FunktGwDat.gw_funkt_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_GFG_RESERVE4]);

                     daten.GwDat.KabelGwDat.gw_kabel_rleitung = Convert.ToSingle(dataRow[Konstanten.ERG_GK_RLEITUNG]);
                     daten.GwDat.KabelGwDat.gw_kabel_leit_laenge = Convert.ToSingle(dataRow[Konstanten.ERG_GK_LEITUNGS_LAENGE]);
                     daten.GwDat.KabelGwDat.gw_kabel_leit_quersch = Convert.ToSingle(dataRow[Konstanten.ERG_GK_LEITUNGS_QUERSCH]);
                     daten.GwDat.KabelGwDat.gw_kabel_anz_leiter = Convert.ToSingle(dataRow[Konstanten.ERG_GK_ANZ_LEITER]);
                     daten.GwDat.KabelGwDat.gw_kabel_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_GK_RESERVE1]);
                     daten.GwDat.KabelGwDat.gw_kabel_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_GK_RESERVE2]);
                     daten.GwDat.KabelGwDat.gw_kabel_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_GK_RESERVE3]);
                     daten.GwDat.KabelGwDat.gw_kabel_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_GK_RESERVE4]);

                     daten.GwDat.PelvGwDat.gw_pelv_upe = Convert.ToSingle(dataRow[Konstanten.ERG_GP_UPE]);
                     daten.GwDat.PelvGwDat.gw_pelv_reserve1 = Convert.ToSingle(dataRow[Konstanten.ERG_GP_RESERVE1]);
                     daten.GwDat.PelvGwDat.gw_pelv_reserve2 = Convert.ToSingle(dataRow[Konstanten.ERG_GP_RESERVE2]);
                     daten.GwDat.PelvGwDat.gw_pelv_reserve3 = Convert.ToSingle(dataRow[Konstanten.ERG_GP_RESERVE3]);
                     daten.GwDat.PelvGwDat.gw_pelv_reserve4 = Convert.ToSingle(dataRow[Konstanten.ERG_GP_RESERVE4]);
                     
                     // Only a read of every column without an exception returns true.
                     return true;
                  }

               }
            }
            // Customer or device not found.
            return false;
         }
         catch (System.Exception)
         {

            return false;
         }
         finally
         {
            MainForm.StartWatchDog();
         }

      }
      
      //! DBSetZalsazoErgebnisse()
      /*!
        SPeichert einen Datensatz in der Ergebnisse-Tabelle anhand der 
        Geraetenummer und des Kundennamen
      */
      public bool DBSetZalsazoErgebnisse(ZalsazoDat daten, string geraete_id,
                                         long kunden_index)
      {
         //! gesuchter Ergebnisse-Datensatz
         DataRow dataRow = null;
         // Appends a new result row for a device found by ID and customer index. An existing
         // result is never updated here, so each call adds one record; the method returns false
         // without writing when the customer or the device is missing.
         DataRow gerateRow = null;
         DataRow kundenRow = null;
         try
         {
            MainForm.StopWatchDog();
            //! den zugehörigen Kundensatz aus der DB suchen
            if (kunden_table_adapter.FillByKunden_Index(mitezaDataSet.Kunden, kunden_index) > 0)
            {
               //! den Kunden-Datensatz einlesen 
               kundenRow = mitezaDataSet.Kunden.Rows[0];
               //! den entsprechenden Geraeteatz anhand der Gerätenummer einlesen
               if (geraete_table_adapter.FillByGeraete_ID_Kunden_Index(mitezaDataSet.Geraete,
                   geraete_id, Convert.ToInt64(kundenRow[Konstanten.KUS_INDEX])) > 0)
               {
                  //! den eingelesenen Geräte-Datensatz lesen
                  gerateRow = mitezaDataSet.Geraete.Rows[0];

                  // NewRow gives a detached row with all Ergebnisse columns; unlike the customer
                  // and device saves, there is no lookup for an existing row.
                  dataRow = mitezaDataSet.Ergebnisse.NewRow();

                  // The device index links the result to the device row just read.
                  dataRow[Konstanten.ERG_GER_INDEX] = gerateRow[Konstanten.GER_INDEX];

                  // The field-to-column pairs below must match those read in
                  // DBGetZalsazoErgebnisse.
                  dataRow[Konstanten.ERG_DATUM] = daten.Ergebnisse.pr_datum;
                  dataRow[Konstanten.ERG_PR_ABL_NAME] = daten.Ergebnisse.pr_ablauf_name;
                  dataRow[Konstanten.ERG_PR_ABL_INDEX] = daten.Ergebnisse.pr_ablauf_index;
                  dataRow[Konstanten.ERG_PR_ABLAUF] = daten.Ergebnisse.pr_ablauf;
                  dataRow[Konstanten.ERG_PR_ABL_TESTED] = daten.Ergebnisse.pr_ablauf_gestestet;
                  dataRow[Konstanten.ERG_PR_ABL_OK] = daten.Ergebnisse.pr_ablauf_ok;
                  dataRow[Konstanten.ERG_PRUEFUNG] = daten.Ergebnisse.pruefung;
                  // Needs the Landeskenner column that DBZalsazoOpen adds; without it this line
                  // throws and nothing is saved.
                  dataRow[Konstanten.LK] = daten.Ergebnisse.landeskenner;
                  dataRow[Konstanten.ERG_AUFTR_NR] = daten.Ergebnisse.auftrags_nr;
                  dataRow["Ergebnisse_Messgeraet"] = daten.Ergebnisse.messgeraet;
                  dataRow["Ergebnisse_SN_Messgerae"] = daten.Ergebnisse.sn_messgeraet;
                  dataRow[Konstanten.ERG_SOFT_VERS] = daten.Ergebnisse.soft_version;
                  dataRow[Konstanten.ERG_PRUEFER_NAME] = daten.Ergebnisse.pruefer_name;
                  dataRow[Konstanten.ERG_PRUEF_FIRMA] = daten.Ergebnisse.pruef_firma;
                  dataRow[Konstanten.ERG_PRUEFUNG_ZUSATZ] = daten.Ergebnisse.zusatz_pruefung;
                  dataRow[Konstanten.ERG_ORT] = daten.Ergebnisse.ort_datum;
                  dataRow[Konstanten.ERG_BEM] = daten.Ergebnisse.bemerkung;

                  dataRow[Konstanten.ERG_RSL_MW_USL] = daten.MwDat.RSLMwDat.mw_usl;
                  dataRow[Konstanten.ERG_RSL_MW_ISL] = daten.MwDat.RSLMwDat.mw_isl;
                  dataRow[Konstanten.ERG_RSL_MW_RSL] = daten.MwDat.RSLMwDat.mw_rsl;
                  dataRow[Konstanten.ERG_RSL_MW_RSL_PEAK] = daten.MwDat.RSLMwDat.mw_rsl_peak;
                  dataRow[Konstanten.ERG_RSL_LEITUNGSLAENGE] = daten.MwDat.RSLMwDat.mw_rsl_leit_laenge;
                  dataRow[Konstanten.ERG_RSL_MW_RESERVE1] = daten.MwDat.RSLMwDat.mw_rsl_reserve1;
                  dataRow[Konstanten.ERG_RSL_MW_RESERVE2] = daten.MwDat.RSLMwDat.mw_rsl_reserve2;
                  dataRow[Konstanten.ERG_RSL_MW_RESERVE3] = daten.MwDat.RSLMwDat.mw_rsl_reserve3;
                  dataRow[Konstanten.ERG_RSL_MW_RESERVE4] = daten.MwDat.RSLMwDat.mw_rsl_reserve4;
                  dataRow[Konstanten.ERG_RSL_GW_RSL] = daten.MwDat.RSLMwDat.gw_rsl;

                  dataRow[Konstanten.ERG_RISO_MW_U_ISO] = daten.MwDat.RIsoMwDat.mw_uiso;
                  dataRow[Konstanten.ERG_RISO_MW_I_ISO] = daten.MwDat.RIsoMwDat.mw_iiso;
                  dataRow[Konstanten.ERG_RISO_MW_RISO] = daten.MwDat.RIsoMwDat.mw_riso;
                  dataRow[Konstanten.ERG_RISO_MW_RISO_PEAK] = daten.MwDat.RIsoMwDat.mw_riso_peak_prim_pe;
                  dataRow[Konstanten.ERG_RISO_MW_RISO_PEAK_SEK_PE] = daten.MwDat.RIsoMwDat.mw_riso_peak_sek_pe;
                  dataRow[Konstanten.ERG_RISO_MW_RISO_PEAK_PRIM_SEK] = daten.MwDat.RIsoMwDat.mw_riso_peak_prim_sek;
                  dataRow[Konstanten.ERG_RISO_MW_RESERVE1] = daten.MwDat.RIsoMwDat.mw_riso_reserve1;
                  dataRow[Konstanten.ERG_RISO_MW_RESERVE2] = daten.MwDat.RIsoMwDat.mw_riso_reserve2;
                  dataRow[Konstanten.ERG_RISO_MW_RESERVE3] = daten.MwDat.RIsoMwDat.mw_riso_reserve3;
                  dataRow[Konstanten.ERG_RISO_MW_RESERVE4] = daten.MwDat.RIsoMwDat.mw_riso_reserve4;
                  dataRow[Konstanten.ERG_RISO_GW_UISO] = daten.MwDat.RIsoMwDat.gw_uiso_prim_pe;
                  dataRow[Konstanten.ERG_RISO_GW_RISO] = daten.MwDat.RIsoMwDat.gw_riso_prim_pe;
                  dataRow[Konstanten.ERG_RISO_GW_UISO_SEK_PE] = daten.MwDat.RIsoMwDat.gw_uiso_sek_pe;
                  dataRow[Konstanten.ERG_RISO_GW_RISO_SEK_PE] = daten.MwDat.RIsoMwDat.gw_riso_sek_pe;
                  dataRow[Konstanten.ERG_RISO_GW_UISO_PRIM_SEK] = daten.MwDat.RIsoMwDat.gw_uiso_prim_sek;
                  dataRow[Konstanten.ERG_RISO_GW_RISO_PRIM_SEK] = daten.MwDat.RIsoMwDat.gw_riso_prim_sek;

                  dataRow[Konstanten.ERG_IABL_MW_IABL] = daten.MwDat.IABLMwDat.mw_iabl;
                  dataRow[Konstanten.ERG_IABL_MW_IABL_PEAK] = daten.MwDat.IABLMwDat.mw_iabl_peak;
                  // mw_pabl goes into the IPFEHLER column.
                  dataRow[Konstanten.ERG_IABL_MW_IPFEHLER] = daten.MwDat.IABLMwDat.mw_pabl;
                  dataRow[Konstanten.ERG_IABL_MW_IPFEHLER_PEAK] = daten.MwDat.IABLMwDat.mw_pabl_peak;
                  dataRow[Konstanten.ERG_IABL_MW_UVERS] = daten.MwDat.IABLMwDat.mw_uvers
                     ;
                  dataRow[Konstanten.ERG_IABL_MW_RESERVE1] = daten.MwDat.IABLMwDat.mw_iabl_reserve1;
                  dataRow[Konstanten.ERG_IABL_MW_RESERVE2] = daten.MwDat.IABLMwDat.mw_iabl_reserve2;
                  dataRow[Konstanten.ERG_IABL_MW_RESERVE3] = daten.MwDat.IABLMwDat.mw_iabl_reserve3;
                  dataRow[Konstanten.ERG_IABL_MW_RESERVE4] = daten.MwDat.IABLMwDat.mw_iabl_reserve4;
                  dataRow[Konstanten.ERG_IABL_GW_IABL] = daten.MwDat.IABLMwDat.gw_iabl;
                  dataRow[Konstanten.ERG_IABL_GW_IPFEHLER] = daten.MwDat.IABLMwDat.gw_pabl;

                  dataRow[Konstanten.ERG_IEA_MW_UEA] = daten.MwDat.IEAMwDat.mw_uea;
                  dataRow[Konstanten.ERG_IEA_MW_IEA] = daten.MwDat.IEAMwDat.mw_iea;
                  dataRow[Konstanten.ERG_IEA_MW_IEA_PEAK] = daten.MwDat.IEAMwDat.mw_iea_peak;
                  dataRow[Konstanten.ERG_IEA_MW_RESERVE1] = daten.MwDat.IEAMwDat.mw_iea_reserve1;
                  dataRow[Konstanten.ERG_IEA_MW_RESERVE2] = daten.MwDat.IEAMwDat.mw_iea_reserve2;
                  dataRow[Konstanten.ERG_IEA_MW_RESERVE3] = daten.MwDat.IEAMwDat.mw_iea_reserve3;
                  dataRow[Konstanten.ERG_IEA_MW_RESERVE4] = daten.MwDat.IEAMwDat.mw_iea_reserve4;
                  dataRow[Konstanten.ERG_IEA_GW_IEA] = daten.MwDat.IEAMwDat.gw_iea;

                  dataRow[Konstanten.ERG_IB_MW_UVERS] = daten.MwDat.IBMwDat.mw_uvers;
                  dataRow[Konstanten.ERG_IB_MW_IB] = daten.MwDat.IBMwDat.mw_ib;
                  dataRow[Konstanten.ERG_IB_MW_IB_PEAK] = daten.MwDat.IBMwDat.mw_ib_peak;
                  dataRow[Konstanten.ERG_IB_MW_IPFEHLER] = daten.MwDat.IBMwDat.mw_ifehler;
                  dataRow[Konstanten.ERG_IB_MW_IPFEHLER_PEAK] = daten.MwDat.IBMwDat.mw_ifehler_peak;
                  dataRow[Konstanten.ERG_IB_MW_RESERVE1] = daten.MwDat.IBMwDat.mw_ib_reserve1;
                  dataRow[Konstanten.ERG_IB_MW_RESERVE2] = daten.MwDat.IBMwDat.mw_ib_reserve2;
                  dataRow[Konstanten.ERG_IB_MW_RESERVE3] = daten.MwDat.IBMwDat.mw_ib_reserve3;
                  dataRow[Konstanten.ERG_IB_MW_RESERVE4] = daten.MwDat.IBMwDat.mw_ib_reserve4;
                  dataRow[Konstanten.ERG_IB_GW_IB] = daten.MwDat.IBMwDat.gw_ib;

                  dataRow[Konstanten.ERG_FG_MW_UFUNKT] = daten.MwDat.FunktMwDat.mw_funkt_u_l1;
                  dataRow[Konstanten.ERG_FG_MW_IFUNKT] = daten.MwDat.FunktMwDat.mw_funkt_i_l1;
                  dataRow[Konstanten.ERG_FG_MW_IPFEHLER] = daten.MwDat.FunktMwDat.mw_funkt_ifehler;
                  dataRow[Konstanten.ERG_FG_MW_IPFEHLER_PEAK] = daten.MwDat.FunktMwDat.mw_funkt_ifehler_peak;
                  dataRow[Konstanten.ERG_FG_MW_PFUNKT] = daten.MwDat.FunktMwDat.mw_funkt_p;
                  dataRow[Konstanten.ERG_FG_MW_RESERVE1] = daten.MwDat.FunktMwDat.mw_funkt_reserve1;
                  dataRow[Konstanten.ERG_FG_MW_RESERVE2] = daten.MwDat.FunktMwDat.mw_funkt_reserve2;
                  dataRow[Konstanten.ERG_FG_MW_RESERVE3] = daten.MwDat.FunktMwDat.mw_funkt_reserve3;
                  dataRow[Konstanten.ERG_FG_MW_RESERVE4] = daten.MwDat.FunktMwDat.mw_funkt_reserve4;
                  dataRow[Konstanten.ERG_FG_GW_IPFEHLER] = daten.MwDat.FunktMwDat.gw_funkt_ifehler;

                  dataRow[Konstanten.ERG_KM_MW_ILEITUNG] = daten.MwDat.KabelMwDat.mw_kabel_ileitung;
                  dataRow[Konstanten.ERG_KM_MW_RLEITUNG] = daten.MwDat.KabelMwDat.mw_kabel_rleitung;
                  dataRow[Konstanten.ERG_KM_MW_RLEITUNG_PEAK] = daten.MwDat.KabelMwDat.mw_kabel_rleitung_peak;
                  dataRow[Konstanten.ERG_KM_MW_ULEITUNG] = daten.MwDat.KabelMwDat.mw_kabel_uleitung;
                  dataRow[Konstanten.ERG_KM_LEITUNGS_LAENGE] = daten.MwDat.KabelMwDat.kabel_leit_laenge;
                  // mw_kabel_u_verpolt goes into the first reserve column.
                  dataRow[Konstanten.ERG_KM_MW_RESERVE1] = daten.MwDat.KabelMwDat.mw_kabel_u_verpolt;
                  dataRow[Konstanten.ERG_KM_MW_RESERVE2] = daten.MwDat.KabelMwDat.mw_kabel_reserve2;
                  dataRow[Konstanten.ERG_KM_MW_RESERVE3] = daten.MwDat.KabelMwDat.mw_kabel_reserve3;
                  dataRow[Konstanten.ERG_KM_MW_RESERVE4] = daten.MwDat.KabelMwDat.mw_kabel_reserve4;
                  dataRow[Konstanten.ERG_KM_GW_RLEITUNG] = daten.MwDat.KabelMwDat.gw_kabel_rleitung;
             
                  dataRow[Konstanten.ERG_PM_MW_UPE] = daten.MwDat.PelvMwDat.mw_pelv_upe;
                  dataRow[Konstanten.ERG_PM_MW_UPE_PEAK] = daten.MwDat.PelvMwDat.mw_pelv_upe_peak;
                  dataRow[Konstanten.ERG_PM_MW_RESERVE1] = daten.MwDat.PelvMwDat.mw_pelv_reserve1;
                  dataRow[Konstanten.ERG_PM_MW_RESERVE2] = daten.MwDat.PelvMwDat.mw_pelv_reserve2;
                  dataRow[Konstanten.ERG_PM_MW_RESERVE3] = daten.MwDat.PelvMwDat.mw_pelv_reserve3;
                  dataRow[Konstanten.ERG_PM_MW_RESERVE4] = daten.MwDat.PelvMwDat.mw_pelv_reserve4;
                  dataRow[Konstanten.ERG_PM_GW_UPE] = daten.MwDat.PelvMwDat.gw_pelv_upe;

                  dataRow[Konstanten.ERG_GRSL_RSL] = daten.GwDat.RSLGwDat.gw_rsl;
                  dataRow[Konstanten.ERG_GRSL_RSL_751] = daten.GwDat.RSLGwDat.gw_rsl_751;
                  dataRow[Konstanten.ERG_GRSL_RSLX] = daten.GwDat.RSLGwDat.gw_rslx;
                  dataRow[Konstanten.ERG_GRSL_ISL] = daten.GwDat.RSLGwDat.gw_isl;
                  dataRow[Konstanten.ERG_GRSL_LEITUNG_LAENGE] = daten.GwDat.RSLGwDat.gw_leit_laenge;
                  dataRow[Konstanten.ERG_GRSL_LEITUNG_QUERSCHNITT] = daten.GwDat.RSLGwDat.gw_leit_quersch;
                  dataRow[Konstanten.ERG_GRSL_RESERVE1] = daten.GwDat.RSLGwDat.gw_rsl_reserve1;
                  dataRow[Konstanten.ERG_GRSL_RESERVE2] = daten.GwDat.RSLGwDat.gw_rsl_reserve2;
                  dataRow[Konstanten.ERG_GRSL_RESERVE3] = daten.GwDat.RSLGwDat.gw_rsl_reserve3;
                  dataRow[Konstanten.ERG_GRSL_RESERVE4] = daten.GwDat.RSLGwDat.gw_rsl_reserve4;

                  dataRow[Konstanten.ERG_GRISO_SK1] = daten.GwDat.RIsoGwDat.gw_sk1;
                  dataRow[Konstanten.ERG_GRISO_SK1_HEITZ] = daten.GwDat.RIsoGwDat.gw_sk1_heitz;
                  dataRow[Konstanten.ERG_GRISO_SK2] = daten.GwDat.RIsoGwDat.gw_sk2;
                  dataRow[Konstanten.ERG_GRISO_SK3] = daten.GwDat.RIsoGwDat.gw_sk3;
                  dataRow[Konstanten.ERG_GRISO_SK1_751] = daten.GwDat.RIsoGwDat.gw_sk1_751;
                  dataRow[Konstanten.ERG_GRISO_SK2_751] = daten.GwDat.RIsoGwDat.gw_sk2_751;
                  dataRow[Konstanten.ERG_GRISO_751_CF] = daten.GwDat.RIsoGwDat.gw_751_cf;
                  dataRow[Konstanten.ERG_GRISO_UISO] = daten.GwDat.RIsoGwDat.gw_uiso_prim_pe;
                  dataRow[Konstanten.ERG_GRISO_RESERVE1] = daten.GwDat.RIsoGwDat.gw_riso_reserve1;
                  dataRow[Konstanten.ERG_GRISO_RESERVE2] = daten.GwDat.RIsoGwDat.gw_riso_reserve2;
                  dataRow[Konstanten.ERG_GRISO_RESERVE3] = daten.GwDat.RIsoGwDat.gw_riso_reserve3;
                  dataRow[Konstanten.ERG_GRISO_RESERVE4] = daten.GwDat.RIsoGwDat.gw_riso_reserve4;

                  dataRow[Konstanten.ERG_GIEA_SK1] = daten.GwDat.IEAGwDat.gw_sk1;
                  dataRow[Konstanten.ERG_GIEA_SK2] = daten.GwDat.IEAGwDat.gw_sk2;
                  dataRow[Konstanten.ERG_GIEA_SK1_751] = daten.GwDat.IEAGwDat.gw_sk1_751;
                  dataRow[Konstanten.ERG_GIEA_SK2_751] = daten.GwDat.IEAGwDat.gw_sk2_751;
                  dataRow[Konstanten.ERG_GIEA_751_ANM_1_3] = daten.GwDat.IEAGwDat.gw_751_anm_1;
                  dataRow[Konstanten.ERG_GIEA_751_ANM_2] = daten.GwDat.IEAGwDat.gw_751_anm_2;
                  dataRow[Konstanten.ERG_GIEA_751_ROENT_M_SL] = daten.GwDat.IEAGwDat.gw_751_roent_m_sl;
                  dataRow[Konstanten.ERG_GIEA_751_ROENT_O_SL] = daten.GwDat.IEAGwDat.gw_751_roent_o_sl;
                  dataRow[Konstanten.ERG_GIEA_BF] = daten.GwDat.IEAGwDat.gw_pabl_bf;
                  dataRow[Konstanten.ERG_GIEA_CF] = daten.GwDat.IEAGwDat.gw_pabl_cf;
                  dataRow[Konstanten.ERG_GIEA_PABL_DEFI] = daten.GwDat.IEAGwDat.gw_pabl_defi;
                  dataRow[Konstanten.ERG_GIEA_RESERVE1] = daten.GwDat.IEAGwDat.gw_iea_reserve1;
                  dataRow[Konstanten.ERG_GIEA_RESERVE2] = daten.GwDat.IEAGwDat.gw_iea_reserve2;
                  dataRow[Konstanten.ERG_GIEA_RESERVE3] = daten.GwDat.IEAGwDat.gw_iea_reserve3;
                  dataRow[Konstanten.ERG_GIEA_RESERVE4] = daten.GwDat.IEAGwDat.gw_iea_reserve4;

                  dataRow[Konstanten.ERG_GIABL_SK1] = daten.GwDat.IABLGwDat.gw_iabl_sk1;
                  dataRow[Konstanten.ERG_GIABL_SK2] = daten.GwDat.IABLGwDat.gw_iabl_sk2;
                  dataRow[Konstanten.ERG_GIABL_SK1_751] = daten.GwDat.IABLGwDat.gw_iabl_sk1_751;
                  dataRow[Konstanten.ERG_GIABL_SK2_751] = daten.GwDat.IABLGwDat.gw_iabl_sk2_751;
                  dataRow[Konstanten.ERG_GIABL_751_ANM_1_3] = daten.GwDat.IABLGwDat.gw_iabl_751_anm_1_3;
                  dataRow[Konstanten.ERG_GIABL_751_ANM_2] = daten.GwDat.IABLGwDat.gw_iabl_751_anm_2;
                  dataRow[Konstanten.ERG_GIABL_PABL_BF_AC] = daten.GwDat.IABLGwDat.gw_iabl_pabl_bf_ac;
                  dataRow[Konstanten.ERG_GIABL_PABL_CF_AC] = daten.GwDat.IABLGwDat.gw_iabl_pabl_cf_ac;
                  dataRow[Konstanten.ERG_GIABL_PABL_BF_DC] = daten.GwDat.IABLGwDat.gw_iabl_pabl_bf_dc;
                  dataRow[Konstanten.ERG_GIABL_PABL_CF_DC] = daten.GwDat.IABLGwDat.gw_iabl_pabl_cf_dc;
                  dataRow[Konstanten.ERG_GIABL_RESERVE1] = daten.GwDat.IABLGwDat.gw_iabl_reserve1;
                  dataRow[Konstanten.ERG_GIABL_RESERVE2] = daten.GwDat.IABLGwDat.gw_iabl_reserve2;
                  dataRow[Konstanten.ERG_GIABL_RESERVE3] = daten.GwDat.IABLGwDat.gw_iabl_reserve3;
                  dataRow[Konstanten.ERG_GIABL_RESERVE4] = daten.GwDat.IABLGwDat.gw_iabl_reserve4;

                  dataRow[Konstanten.ERG_GIB_SK1] = daten.GwDat.IBGwDat.gw_ib_sk1;
                  dataRow[Konstanten.ERG_GIB_SK2] = daten.GwDat.IBGwDat.gw_ib_sk2;
                  dataRow[Konstanten.ERG_GIB_IB] = daten.GwDat.IBGwDat.gw_ib;
                  dataRow[Konstanten.ERG_GIB_RESERVE1] = daten.GwDat.IBGwDat.gw_ib_reserve1;
                  dataRow[Konstanten.ERG_GIB_RESERVE2] = daten.GwDat.IBGwDat.gw_ib_reserve2;
                  dataRow[Konstanten.ERG_GIB_RESERVE3] = daten.GwDat.IBGwDat.gw_ib_reserve3;
                  dataRow[Konstanten.ERG_GIB_RESERVE4] = daten.GwDat.IBGwDat.gw_ib_reserve4;
                  
                  dataRow[Konstanten.ERG_GFG_IPFEHLER_SK1] = daten.GwDat.FunktGwDat.gw_ifehler_sk1;
                  dataRow[Konstanten.ERG_GFG_IPFEHLER_SK2] = daten.GwDat.FunktGwDat.gw_ifehler_sk2;
                  dataRow[Konstanten.ERG_GFG_IPFEHLER_SK1_751] = daten.GwDat.FunktGwDat.gw_ifehler_sk1_751;
                  dataRow[Konstanten.ERG_GFG_IPFEHLER_SK2_751] = daten.GwDat.FunktGwDat.gw_ifehler_sk2_751;
                  dataRow[Konstanten.ERG_GFG_RESERVE1] = daten.GwDat.FunktGwDat.gw_funkt_reserve1;
                  dataRow[Konstanten.ERG_GFG_RESERVE2] = daten.GwDat.FunktGwDat.gw_funkt_reserve2;
                  dataRow[Konstanten.ERG_GFG_RESERVE3] = daten.GwDat.FunktGwDat.gw_funkt_reserve3;
                  dataRow[Konstanten.ERG_GFG_RESERVE4] = daten.GwDat.FunktGwDat.gw_funkt_reserve4;

                  dataRow[Konstanten.ERG_GK_RLEITUNG] = daten.GwDat.KabelGwDat.gw_kabel_rleitung;
                  dataRow[Konstanten.ERG_GK_LEITUNGS_LAENGE] = daten.GwDat.KabelGwDat.gw_kabel_leit_laenge;
                  dataRow[Konstanten.ERG_GK_LEITUNGS_QUERSCH] = daten.GwDat.KabelGwDat.gw_kabel_leit_quersch;
                  dataRow[Konstanten.ERG_GK_ANZ_LEITER] = daten.GwDat.KabelGwDat.gw_kabel_anz_leiter;
                  dataRow[Konstanten.ERG_GK_RESERVE1] = daten.GwDat.KabelGwDat.gw_kabel_reserve1;
                  dataRow[Konstanten.ERG_GK_RESERVE2] = daten.GwDat.KabelGwDat.gw_kabel_reserve2;
                  dataRow[Konstanten.ERG_GK_RESERVE3] = daten.GwDat.KabelGwDat.gw_kabel_reserve3;
                  dataRow[Konstanten.ERG_GK_RESERVE4] = daten.GwDat.KabelGwDat.gw_kabel_reserve4;

                  dataRow[Konstanten.ERG_GP_UPE] = daten.GwDat.PelvGwDat.gw_pelv_upe;
                  dataRow[Konstanten.ERG_GP_RESERVE1] = daten.GwDat.PelvGwDat.gw_pelv_reserve1;
                  dataRow[Konstanten.ERG_GP_RESERVE2] = daten.GwDat.PelvGwDat.gw_pelv_reserve2;
                  dataRow[Konstanten.ERG_GP_RESERVE3] = daten.GwDat.PelvGwDat.gw_pelv_reserve3;
                  dataRow[Konstanten.ERG_GP_RESERVE4] = daten.GwDat.PelvGwDat.gw_pelv_reserve4;

                  // Added to the table first, so that Update sees it as an insert.
                  mitezaDataSet.Ergebnisse.Rows.Add(dataRow);
                  // Only this row is sent, as an INSERT.
                  ergebnisse_table_adapter.Update(dataRow);
                  return true;
               }
            }
            return false;
         }
         catch (System.Exception)
         {

            // Any exception from the lookups, the assignments or the insert gives false.
            return false;
         }
         finally
         {
            MainForm.StartWatchDog();
         }

      }

      /* Tabelle Prüflinge in der DB abspeichern*/
      public bool DBCheckPruefAblaufFest(string pr_abl_name, long pr_ablauf_id)
      {
         // Reports whether a fixed sequence exists: an ID of 0 searches by name in the locale's
         // name column, a positive ID searches by index, and a negative ID gives false without a
         // query. The rows found stay in the fixed Pruefung table.
         bool result = false;
         try
         {
            if (pr_ablauf_id == 0)
            {
               switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
               {
                  case 2057:
                  case 3081:
                  case 5129:
                     if (pruefablauf_fest_table_adapter.FillByPr_Name_EN(pruefablauf_fest.Pruefung, pr_abl_name) > 0)
                        result = true;
                     break;
                  default:
                     if (pruefablauf_fest_table_adapter.FillByPr_Name(pruefablauf_fest.Pruefung, pr_abl_name) > 0)
                        result = true;
                     break;
               }
            }
            else
            {
               // Negative IDs skip the query and keep result false.
               if (pr_ablauf_id > 0)
               {
                  if (pruefablauf_fest_table_adapter.FillByPr_Index(pruefablauf_fest.Pruefung, pr_ablauf_id) > 0)
                     result = true;
               }
            }

            return result;
         }
         catch (System.Exception)
         {
            return false;
         }
      }

      /* Tabelle Prüflinge in der DB abspeichern*/
      public bool DBCheckPruefAblaufVar(string pr_abl_name, long pr_ablauf_id)
      {
         // Variable-table counterpart with the same ID rules, searching by PR_NAME only.
         bool result = false;
         try
         {
            if (pr_ablauf_id == 0)
            {
               if (pruefablauf_var_table_adapter.FillByPr_Name(pruefablauf_var.Pruefung, pr_abl_name) > 0)
                  result = true;
            }
            else
            {
               if (pr_ablauf_id > 0)
               {
                  if (pruefablauf_var_table_adapter.FillByPr_Index(pruefablauf_var.Pruefung, pr_ablauf_id) > 0)
                     result = true;
               }
            }
            return result;
         }
         catch (System.Exception)
         {
            return false;
         }
      }
      /*Prüfablauf in der DB suchen */
      public ulong DBGetPruefAblauf(string pr_abl_name)
      {
         // Returns the test-sequence bit mask for a name. The variable table is checked first and
         // the fixed table only when the variable one has no match, so a name in both gives the
         // variable mask; with no match in either, Rows[0] throws and 0 is returned.
         DataRow dataRow = null;
         ulong pr_ablauf = 0;

         try
         {
            if (pruefablauf_var_table_adapter.FillByPr_Name(pruefablauf_var.Pruefung, pr_abl_name) > 0)
            {
               // Prüfablauf in der Variablen Tabelle gefunden
               dataRow = pruefablauf_var.Pruefung.Rows[0];
            }
            else
            {
               // The fixed lookup uses the locale's name column, while the variable lookup above
               // uses PR_NAME.
               switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
               {
                  case 2057:
                  case 3081:
                  case 5129: pruefablauf_fest_table_adapter.FillByPr_Name_EN(pruefablauf_fest.Pruefung, pr_abl_name); break;
                  default: pruefablauf_fest_table_adapter.FillByPr_Name(pruefablauf_fest.Pruefung, pr_abl_name); break;
               }
               dataRow = pruefablauf_fest.Pruefung.Rows[0];
            }
            if (dataRow != null)
            {
               // The mask is read as an unsigned 64-bit value, the type the ComboBox filters AND
               // with maske.
               pr_ablauf = Convert.ToUInt64(dataRow[Konstanten.PR_ABLAUF]);
            }
            return pr_ablauf;
         }
         catch (System.Exception)
         {
            return pr_ablauf;
         }
      }
      /*Prüfablaufindex in der DB suchen */
      public ulong DBGetPruefAblaufIndex(string pr_abl_name)
      {
         // Same search order, returning PR_INDEX. The result does not say which table it came
         // from, and 0 means not found or failure.
         DataRow dataRow = null;
         ulong pr_index = 0;

         try
         {
            if (pruefablauf_var_table_adapter.FillByPr_Name(pruefablauf_var.Pruefung, pr_abl_name) > 0)
            {
               // Prüfablauf in der Variablen Tabelle gefunden
               dataRow = pruefablauf_var.Pruefung.Rows[0];
            }
            else
            {
               switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
               {
                  case 2057:
                  case 3081:
                  case 5129: pruefablauf_fest_table_adapter.FillByPr_Name_EN(pruefablauf_fest.Pruefung, pr_abl_name); break;
                  default: pruefablauf_fest_table_adapter.FillByPr_Name(pruefablauf_fest.Pruefung, pr_abl_name); break;
               }
               dataRow = pruefablauf_fest.Pruefung.Rows[0];
            }
            if (dataRow != null)
            {
               pr_index = Convert.ToUInt64(dataRow[Konstanten.PR_INDEX]);
            }
            return pr_index;
         }
         catch (System.Exception)
         {
            return pr_index;
         }
      }

      /* Geraet in der DB unter Prüfablaufnamen in der Festtabelle suchen */
      public bool DBGetPruefAblaufFest(string pr_abl_name, ref ulong pr_ablauf, ref GwDat gwdat)
      {
         // Reads a fixed sequence by name: its bit mask into pr_ablauf and its limit row into
         // gwdat. The limit row is found by the sequence's PR_INDEX; a missing sequence or limit
         // row makes Rows[0] throw and returns false.
         DataRow dataRow = null;
         DataRow grenzwerteRow = null;

         try
         {
            MainForm.StopWatchDog();
            switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
            {
               case 2057:
               case 3081:
               case 5129: pruefablauf_fest_table_adapter.FillByPr_Name_EN(pruefablauf_fest.Pruefung, pr_abl_name); break;
               default: pruefablauf_fest_table_adapter.FillByPr_Name(pruefablauf_fest.Pruefung, pr_abl_name); break;
            }
            
            dataRow = pruefablauf_fest.Pruefung.Rows[0];

            // PR_INDEX is converted to int for the Grenzwerte query; this is the link
            // DBSetPruefAblaufFest writes into GW_INDEX.
            grenzwerte_fest_table_adapter.FillByPr_Index(pruefablauf_fest.Grenzwerte, Convert.ToInt32(dataRow[Konstanten.PR_INDEX]));
            grenzwerteRow = pruefablauf_fest.Grenzwerte.Rows[0];
            if (dataRow != null && grenzwerteRow != null)
            {
               // pr_ablauf is set first; if a later limit conversion throws, the caller gets false
               // together with the new mask and a partly filled gwdat.
               pr_ablauf = Convert.ToUInt64(dataRow[Konstanten.PR_ABLAUF]);
               // Each GwDat field reads the column that DBSetPruefAblaufFest writes for it.
               gwdat.RSLGwDat.gw_rsl = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RSL]);
               gwdat.RSLGwDat.gw_rsl_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RSL_751]);
               gwdat.RSLGwDat.gw_rslx = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RSLX]);
               gwdat.RSLGwDat.gw_isl = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_ISL]);
               gwdat.RSLGwDat.gw_leit_laenge = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_LEITUNG_LAENGE]);
               gwdat.RSLGwDat.gw_leit_quersch = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_LEITUNG_QUERSCHNITT]);
               gwdat.RSLGwDat.gw_rsl_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RESERVE1]);
               gwdat.RSLGwDat.gw_rsl_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RESERVE2]);
               gwdat.RSLGwDat.gw_rsl_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RESERVE3]);
               gwdat.RSLGwDat.gw_rsl_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RESERVE4]);

               gwdat.RIsoGwDat.gw_sk1= Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK1]);
               gwdat.RIsoGwDat.gw_sk1_heitz = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK1_HEITZ]);
               gwdat.RIsoGwDat.gw_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK2]);
               gwdat.RIsoGwDat.gw_sk3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK3]);
               gwdat.RIsoGwDat.gw_sk1_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK1_751]);
               gwdat.RIsoGwDat.gw_sk2_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK2_751]);
               gwdat.RIsoGwDat.gw_751_cf = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_751_CF]);
               gwdat.RIsoGwDat.gw_uiso_prim_pe = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_UISO]);
               gwdat.RIsoGwDat.gw_uiso_sek_pe = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_UISO_SEK_PE]);
               gwdat.RIsoGwDat.gw_uiso_prim_sek = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_UISO_PRIM_SEK]);
               gwdat.RIsoGwDat.gw_riso_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_RESERVE1]);
               gwdat.RIsoGwDat.gw_riso_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_RESERVE2]);
               gwdat.RIsoGwDat.gw_riso_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_RESERVE3]);
               gwdat.RIsoGwDat.gw_riso_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_RESERVE4]);

               gwdat.IEAGwDat.gw_sk1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_SK1]);
               gwdat.IEAGwDat.gw_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_SK2]);
               gwdat.IEAGwDat.gw_sk1_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_SK1_751]);
               gwdat.IEAGwDat.gw_sk2_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_SK2_751]);
               gwdat.IEAGwDat.gw_751_anm_1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_751_ANM_1]);
               gwdat.IEAGwDat.gw_751_anm_2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_751_ANM_2]);
               gwdat.IEAGwDat.gw_751_roent_m_sl = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_751_ROENT_M_SL]);
               gwdat.IEAGwDat.gw_751_roent_o_sl = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_751_ROENT_O_SL]);
               gwdat.IEAGwDat.gw_pabl_bf = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_BF]);
               gwdat.IEAGwDat.gw_pabl_cf = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_CF]);
               gwdat.IEAGwDat.gw_pabl_defi = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_PABL_DEFI]);
               gwdat.IEAGwDat.gw_iea_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_RESERVE1]);
               gwdat.IEAGwDat.gw_iea_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_RESERVE2]);
               gwdat.IEAGwDat.gw_iea_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_RESERVE3]);
               gwdat.IEAGwDat.gw_iea_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_RESERVE4]);

               gwdat.IABLGwDat.gw_iabl_sk1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_SK1]);
               gwdat.IABLGwDat.gw_iabl_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_SK2]);
               gwdat.IABLGwDat.gw_iabl_sk1_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_SK1_751]);
               gwdat.IABLGwDat.gw_iabl_sk2_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_SK2_751]);
               gwdat.IABLGwDat.gw_iabl_751_anm_1_3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GEA_751_ANM_1_3]);
               gwdat.IABLGwDat.gw_iabl_751_anm_2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_751_ANM_2]);
               gwdat.IABLGwDat.gw_iabl_pabl_bf_ac = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_PABL_BF_AC]);
               gwdat.IABLGwDat.gw_iabl_pabl_cf_ac = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_PABL_CF_AC]);
               gwdat.IABLGwDat.gw_iabl_pabl_bf_dc = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_PABL_BF_DC]);
               gwdat.IABLGwDat.gw_iabl_pabl_cf_dc = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_PABL_CF_DC]);
               gwdat.IABLGwDat.gw_iabl_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_RESERVE1]);
               gwdat.IABLGwDat.gw_iabl_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_RESERVE2]);
               gwdat.IABLGwDat.gw_iabl_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_RESERVE3]);
               gwdat.IABLGwDat.gw_iabl_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_RESERVE4]);

               gwdat.IBGwDat.gw_ib_sk1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_SK1]);
               gwdat.IBGwDat.gw_ib_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_SK2]);
               gwdat.IBGwDat.gw_ib = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_IB]);
               gwdat.IBGwDat.gw_ib_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_RESERVE1]);
               gwdat.IBGwDat.gw_ib_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_RESERVE2]);
               gwdat.IBGwDat.gw_ib_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_RESERVE3]);
               gwdat.IBGwDat.gw_ib_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_RESERVE4]);
               
               gwdat.FunktGwDat.gw_ifehler_sk1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK1]);
               gwdat.FunktGwDat.gw_ifehler_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK2]);
               gwdat.FunktGwDat.gw_ifehler_sk1_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK1_751]);
               gwdat.FunktGwDat.gw_ifehler_sk2_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK2_751]);
               gwdat.FunktGwDat.gw_funkt_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_RESERVE1]);
               gwdat.FunktGwDat.gw_funkt_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_RESERVE2]);
               gwdat.FunktGwDat.gw_funkt_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_RESERVE3]);
               gwdat.FunktGwDat.gw_funkt_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_RESERVE4]);

               gwdat.PelvGwDat.gw_pelv_upe = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_UPE]);
               gwdat.PelvGwDat.gw_pelv_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_RESERVE1]);
               gwdat.PelvGwDat.gw_pelv_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_RESERVE2]);
               gwdat.PelvGwDat.gw_pelv_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_RESERVE3]);
               gwdat.PelvGwDat.gw_pelv_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_RESERVE4]);

               gwdat.KabelGwDat.gw_kabel_rleitung = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RLEITUNG]);
               gwdat.KabelGwDat.gw_kabel_leit_laenge = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_LEITUNGS_LAENGE]);
               gwdat.KabelGwDat.gw_kabel_leit_quersch = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_LEITUNGS_QUERSCH]);
               gwdat.KabelGwDat.gw_kabel_anz_leiter = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_ANZ_LEITER]);
               gwdat.KabelGwDat.gw_kabel_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RESERVE1]);
               gwdat.KabelGwDat.gw_kabel_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RESERVE2]);
               gwdat.KabelGwDat.gw_kabel_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RESERVE3]);
               gwdat.KabelGwDat.gw_kabel_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RESERVE4]);
               
               return (true);

            }
            else
               return false;
         }
         catch (System.Exception)
         {
            return (false);
         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }

      /* Prüfablauf-Daten in Festtabelle suchen   */
      public bool DBSetPruefAblaufFest(string pr_abl_name, long pr_ablauf_id,
                                        ulong pr_ablauf, GwDat gwdat)
      {
         // Creates or updates a fixed sequence and its limit row. An ID of 0 looks it up by name
         // in the locale's column, a nonzero ID by index. A found row is overwritten; otherwise
         // new Pruefung and Grenzwerte rows are created and the sequence is inserted first, so its
         // generated index can be copied into the limit row.
         DataRow dataRow = null;
         DataRow grenzwerteRow = null;

         int res;

         try
         {
            MainForm.StopWatchDog();
            if (pr_ablauf_id == 0)
            {
               switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
               {
                  case 2057:
                  case 3081:
                  case 5129: res = pruefablauf_fest_table_adapter.FillByPr_Name_EN(pruefablauf_fest.Pruefung, pr_abl_name); break;
                  default: res = pruefablauf_fest_table_adapter.FillByPr_Name(pruefablauf_fest.Pruefung, pr_abl_name); break;
               }
                
            }
            else
            {
               res = pruefablauf_fest_table_adapter.FillByPr_Index(pruefablauf_fest.Pruefung, pr_ablauf_id);
            }
            // For an existing sequence its limit row must exist too; an empty Grenzwerte result
            // makes Rows[0] throw and the method returns false without writing.
            if (res > 0)
            {
               dataRow = pruefablauf_fest.Pruefung.Rows[0];
               // Index im Grenzwwerte-datensatz wird automatisch erstellt ==> daher nicht in der SLECT-Anweisung verwenden
               grenzwerte_fest_table_adapter.FillByPr_Index(pruefablauf_fest.Grenzwerte, Convert.ToInt32(dataRow[Konstanten.PR_INDEX]));
               grenzwerteRow = pruefablauf_fest.Grenzwerte.Rows[0];
            }
            else
            {
               // No match, including a nonzero ID that is not in the table, creates a new pair of
               // rows.
               dataRow = pruefablauf_fest.Pruefung.NewRow();
               grenzwerteRow = pruefablauf_fest.Grenzwerte.NewRow(); 
            }

            if (dataRow != null && grenzwerteRow != null)
            {
               // Both name columns receive pr_abl_name, so a sequence saved here has the same
               // German and English name.
               dataRow[Konstanten.PR_NAME] = pr_abl_name;
               dataRow[Konstanten.PR_ENG_NAME] = pr_abl_name;
               dataRow[Konstanten.PR_ABLAUF] = pr_ablauf;
               // Clears the Ungueltig mark, so saving a sequence removed with DBDelPruefAblaufFest
               // brings it back into the lists.
               dataRow[Konstanten.PR_UNGUELTIG] = false;
               // A new sequence needs its PR_INDEX before the limit row can point to it, so it is
               // inserted and then reloaded by name; the first row of that reload is taken as the
               // saved sequence.
               if (res == 0)
               {
                  // ==> Hinzufuegen vor Uptdate
                  pruefablauf_fest.Pruefung.Rows.Add(dataRow);
                  // ==> Ergebnis in Datenbank schreiben
                  pruefablauf_fest_table_adapter.Update(dataRow);
                  // ==> SelectBefehle
                  switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                  {
                     case 2057:
                     case 3081:
                     case 5129: pruefablauf_fest_table_adapter.FillByPr_Name_EN(pruefablauf_fest.Pruefung, pr_abl_name); break;
                     default: pruefablauf_fest_table_adapter.FillByPr_Name(pruefablauf_fest.Pruefung, pr_abl_name); break;
                  }
                  dataRow = pruefablauf_fest.Pruefung.Rows[0];
               }

               // Index im Grenzwerte-datensatz wird automatisch erstellt ==> daher nicht in der Zuweisung verwenden
               grenzwerteRow[Konstanten.GW_INDEX] = dataRow[Konstanten.PR_INDEX];
               // Limit values, one column per GwDat field, in the same pairs that
               // DBGetPruefAblaufFest reads.
               grenzwerteRow[Konstanten.GW_GRSL_RSL] = gwdat.RSLGwDat.gw_rsl;
               grenzwerteRow[Konstanten.GW_GRSL_RSL_751] = gwdat.RSLGwDat.gw_rsl_751;
               grenzwerteRow[Konstanten.GW_GRSL_RSLX] = gwdat.RSLGwDat.gw_rslx;
               grenzwerteRow[Konstanten.GW_GRSL_ISL] = gwdat.RSLGwDat.gw_isl;
               grenzwerteRow[Konstanten.GW_GRSL_LEITUNG_LAENGE] = gwdat.RSLGwDat.gw_leit_laenge;
               grenzwerteRow[Konstanten.GW_GRSL_LEITUNG_QUERSCHNITT] = gwdat.RSLGwDat.gw_leit_quersch;
               grenzwerteRow[Konstanten.GW_GRSL_RESERVE1] = gwdat.RSLGwDat.gw_rsl_reserve1;
               grenzwerteRow[Konstanten.GW_GRSL_RESERVE2] = gwdat.RSLGwDat.gw_rsl_reserve2;
               grenzwerteRow[Konstanten.GW_GRSL_RESERVE3] = gwdat.RSLGwDat.gw_rsl_reserve3;
               grenzwerteRow[Konstanten.GW_GRSL_RESERVE4] = gwdat.RSLGwDat.gw_rsl_reserve4;
               
               grenzwerteRow[Konstanten.GW_GRISO_SK1] = gwdat.RIsoGwDat.gw_sk1;
               grenzwerteRow[Konstanten.GW_GRISO_SK1_HEITZ] = gwdat.RIsoGwDat.gw_sk1_heitz;
               grenzwerteRow[Konstanten.GW_GRISO_SK2] = gwdat.RIsoGwDat.gw_sk2;
               grenzwerteRow[Konstanten.GW_GRISO_SK3] = gwdat.RIsoGwDat.gw_sk3;
               grenzwerteRow[Konstanten.GW_GRISO_SK1_751] = gwdat.RIsoGwDat.gw_sk1_751;
               grenzwerteRow[Konstanten.GW_GRISO_SK2_751] = gwdat.RIsoGwDat.gw_sk2_751;
               grenzwerteRow[Konstanten.GW_GRISO_751_CF] = gwdat.RIsoGwDat.gw_751_cf;
               grenzwerteRow[Konstanten.GW_GRISO_UISO] = gwdat.RIsoGwDat.gw_uiso_prim_pe;
               grenzwerteRow[Konstanten.GW_GRISO_UISO_SEK_PE] = gwdat.RIsoGwDat.gw_uiso_sek_pe;
               grenzwerteRow[Konstanten.GW_GRISO_UISO_PRIM_SEK] = gwdat.RIsoGwDat.gw_uiso_prim_sek;
               grenzwerteRow[Konstanten.GW_GRISO_RESERVE1] = gwdat.RIsoGwDat.gw_riso_reserve1;
               grenzwerteRow[Konstanten.GW_GRISO_RESERVE2] = gwdat.RIsoGwDat.gw_riso_reserve2;
               grenzwerteRow[Konstanten.GW_GRISO_RESERVE3] = gwdat.RIsoGwDat.gw_riso_reserve3;
               grenzwerteRow[Konstanten.GW_GRISO_RESERVE4] = gwdat.RIsoGwDat.gw_riso_reserve4;

               grenzwerteRow[Konstanten.GW_GIEA_SK1] = gwdat.IEAGwDat.gw_sk1;
               grenzwerteRow[Konstanten.GW_GIEA_SK2] = gwdat.IEAGwDat.gw_sk2;
               grenzwerteRow[Konstanten.GW_GIEA_SK1_751] = gwdat.IEAGwDat.gw_sk1_751;
               grenzwerteRow[Konstanten.GW_GIEA_SK2_751] = gwdat.IEAGwDat.gw_sk2_751;
               grenzwerteRow[Konstanten.GW_GIEA_751_ANM_1] = gwdat.IEAGwDat.gw_751_anm_1;
               grenzwerteRow[Konstanten.GW_GIEA_751_ANM_2] = gwdat.IEAGwDat.gw_751_anm_2;
               grenzwerteRow[Konstanten.GW_GIEA_751_ROENT_M_SL] = gwdat.IEAGwDat.gw_751_roent_m_sl;
               grenzwerteRow[Konstanten.GW_GIEA_751_ROENT_O_SL] = gwdat.IEAGwDat.gw_751_roent_o_sl;
               grenzwerteRow[Konstanten.GW_GIEA_BF] = gwdat.IEAGwDat.gw_pabl_bf;
               grenzwerteRow[Konstanten.GW_GIEA_CF] = gwdat.IEAGwDat.gw_pabl_cf;
               grenzwerteRow[Konstanten.GW_GIEA_PABL_DEFI] = gwdat.IEAGwDat.gw_pabl_defi;
               grenzwerteRow[Konstanten.GW_GIEA_RESERVE1] = gwdat.IEAGwDat.gw_iea_reserve1;
               grenzwerteRow[Konstanten.GW_GIEA_RESERVE2] = gwdat.IEAGwDat.gw_iea_reserve2;
               grenzwerteRow[Konstanten.GW_GIEA_RESERVE3] = gwdat.IEAGwDat.gw_iea_reserve3;
               grenzwerteRow[Konstanten.GW_GIEA_RESERVE4] = gwdat.IEAGwDat.gw_iea_reserve4;

               grenzwerteRow[Konstanten.GW_GIABL_SK1] = gwdat.IABLGwDat.gw_iabl_sk1;
               grenzwerteRow[Konstanten.GW_GIABL_SK2] = gwdat.IABLGwDat.gw_iabl_sk2;
               grenzwerteRow[Konstanten.GW_GIABL_SK1_751] = gwdat.IABLGwDat.gw_iabl_sk1_751;
               grenzwerteRow[Konstanten.GW_GIABL_SK2_751] = gwdat.IABLGwDat.gw_iabl_sk2_751;
               grenzwerteRow[Konstanten.GW_GEA_751_ANM_1_3] = gwdat.IABLGwDat.gw_iabl_751_anm_1_3;
               grenzwerteRow[Konstanten.GW_GIABL_751_ANM_2] = gwdat.IABLGwDat.gw_iabl_751_anm_2;
               grenzwerteRow[Konstanten.GW_GIABL_PABL_BF_AC] = gwdat.IABLGwDat.gw_iabl_pabl_bf_ac;
               grenzwerteRow[Konstanten.GW_GIABL_PABL_CF_AC] = gwdat.IABLGwDat.gw_iabl_pabl_cf_ac;
               grenzwerteRow[Konstanten.GW_GIABL_PABL_BF_DC] = gwdat.IABLGwDat.gw_iabl_pabl_bf_dc;
               grenzwerteRow[Konstanten.GW_GIABL_PABL_CF_DC] = gwdat.IABLGwDat.gw_iabl_pabl_cf_dc;
               grenzwerteRow[Konstanten.GW_GIABL_RESERVE1] = gwdat.IABLGwDat.gw_iabl_reserve1;
               grenzwerteRow[Konstanten.GW_GIABL_RESERVE2] = gwdat.IABLGwDat.gw_iabl_reserve2;
               grenzwerteRow[Konstanten.GW_GIABL_RESERVE3] = gwdat.IABLGwDat.gw_iabl_reserve3;
               grenzwerteRow[Konstanten.GW_GIABL_RESERVE4] = gwdat.IABLGwDat.gw_iabl_reserve4;

               grenzwerteRow[Konstanten.GW_GIBER_SK1] = gwdat.IBGwDat.gw_ib_sk1;
               grenzwerteRow[Konstanten.GW_GIBER_SK2] = gwdat.IBGwDat.gw_ib_sk2;
               grenzwerteRow[Konstanten.GW_GIBER_IB] = gwdat.IBGwDat.gw_ib;
               grenzwerteRow[Konstanten.GW_GIBER_RESERVE1] = gwdat.IBGwDat.gw_ib_reserve1;
               grenzwerteRow[Konstanten.GW_GIBER_RESERVE2] = gwdat.IBGwDat.gw_ib_reserve2;
               grenzwerteRow[Konstanten.GW_GIBER_RESERVE3] = gwdat.IBGwDat.gw_ib_reserve3;
               grenzwerteRow[Konstanten.GW_GIBER_RESERVE4] = gwdat.IBGwDat.gw_ib_reserve4;
               
               grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK1] = gwdat.FunktGwDat.gw_ifehler_sk1;
               grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK2] = gwdat.FunktGwDat.gw_ifehler_sk2;
               grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK1_751] = gwdat.FunktGwDat.gw_ifehler_sk1_751;
               grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK2_751] = gwdat.FunktGwDat.gw_ifehler_sk2_751;
               grenzwerteRow[Konstanten.GW_GFG_RESERVE1] = gwdat.FunktGwDat.gw_funkt_reserve1;
               grenzwerteRow[Konstanten.GW_GFG_RESERVE2] = gwdat.FunktGwDat.gw_funkt_reserve2;
               grenzwerteRow[Konstanten.GW_GFG_RESERVE3] = gwdat.FunktGwDat.gw_funkt_reserve3;
               grenzwerteRow[Konstanten.GW_GFG_RESERVE4] = gwdat.FunktGwDat.gw_funkt_reserve4;

               grenzwerteRow[Konstanten.GW_GP_UPE] = gwdat.PelvGwDat.gw_pelv_upe;
               grenzwerteRow[Konstanten.GW_GP_RESERVE1] = gwdat.PelvGwDat.gw_pelv_reserve1;
               grenzwerteRow[Konstanten.GW_GP_RESERVE2] = gwdat.PelvGwDat.gw_pelv_reserve2;
               grenzwerteRow[Konstanten.GW_GP_RESERVE3] = gwdat.PelvGwDat.gw_pelv_reserve3;
               grenzwerteRow[Konstanten.GW_GP_RESERVE4] = gwdat.PelvGwDat.gw_pelv_reserve4;

               grenzwerteRow[Konstanten.GW_GK_RLEITUNG] = gwdat.KabelGwDat.gw_kabel_rleitung;
               grenzwerteRow[Konstanten.GW_GK_LEITUNGS_LAENGE] = gwdat.KabelGwDat.gw_kabel_leit_laenge;
               grenzwerteRow[Konstanten.GW_GK_LEITUNGS_QUERSCH] = gwdat.KabelGwDat.gw_kabel_leit_quersch;
               grenzwerteRow[Konstanten.GW_GK_ANZ_LEITER] = gwdat.KabelGwDat.gw_kabel_anz_leiter;
               grenzwerteRow[Konstanten.GW_GK_RESERVE1] = gwdat.KabelGwDat.gw_kabel_reserve1;
               grenzwerteRow[Konstanten.GW_GK_RESERVE2] = gwdat.KabelGwDat.gw_kabel_reserve2;
               grenzwerteRow[Konstanten.GW_GK_RESERVE3] = gwdat.KabelGwDat.gw_kabel_reserve3;
               grenzwerteRow[Konstanten.GW_GK_RESERVE4] = gwdat.KabelGwDat.gw_kabel_reserve4;
               
               // ==> Datensatz für die Prüftabellen nur erstellen wenn neuer pr_ablauf+ merken
               if (res == 0)
               {
                  // Only a new limit row is added to the table; an existing one was loaded and is
                  // only modified.
                  pruefablauf_fest.Grenzwerte.Rows.Add(grenzwerteRow);
               }

               // For an existing sequence this sends the name, mask and Ungueltig changes; for a
               // new one the row was reloaded after its insert and has no pending changes.
               pruefablauf_fest_table_adapter.Update(dataRow);
               // INSERT for a new limit row, UPDATE for an existing one.
               grenzwerte_fest_table_adapter.Update(grenzwerteRow);
               return true;
            }

            return false;
         }
         catch (System.Exception)
         {
            return false;
         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }

      /* Geraet in der DB unter Prüfablaufnamen in der Variablentabelle suchen */
      public bool DBGetPruefAblaufVar(string pr_abl_name,ref ulong pr_ablauf, ref GwDat gwdat)
      {
         // Variable-table counterpart of DBGetPruefAblaufFest, looking up by PR_NAME only and
         // reading the limits from the customer database.
         DataRow dataRow = null;
         DataRow grenzwerteRow = null;

         try
         {
            MainForm.StopWatchDog();
            pruefablauf_var_table_adapter.FillByPr_Name(pruefablauf_var.Pruefung, pr_abl_name);

            dataRow = pruefablauf_var.Pruefung.Rows[0];

            grenzwerte_var_table_adapter.FillByPr_Index(pruefablauf_var.Grenzwerte, Convert.ToInt32(dataRow[Konstanten.PR_INDEX]));
            grenzwerteRow = pruefablauf_var.Grenzwerte.Rows[0];
            if (dataRow != null && grenzwerteRow != null)
            {
               // pr_ablauf is set before the limits, so a later failure still leaves the new mask
               // in the caller's variable.
               pr_ablauf = Convert.ToUInt64(dataRow[Konstanten.PR_ABLAUF]);
               gwdat.RSLGwDat.gw_rsl = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RSL]);
               gwdat.RSLGwDat.gw_rsl_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RSL_751]);
               gwdat.RSLGwDat.gw_rslx = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RSLX]);
               gwdat.RSLGwDat.gw_isl = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_ISL]);
               gwdat.RSLGwDat.gw_leit_laenge = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_LEITUNG_LAENGE]);
               gwdat.RSLGwDat.gw_leit_quersch = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_LEITUNG_QUERSCHNITT]);
               gwdat.RSLGwDat.gw_rsl_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RESERVE1]);
               gwdat.RSLGwDat.gw_rsl_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RESERVE2]);
               gwdat.RSLGwDat.gw_rsl_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RESERVE3]);
               gwdat.RSLGwDat.gw_rsl_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRSL_RESERVE4]);

               gwdat.RIsoGwDat.gw_sk1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK1]);
               gwdat.RIsoGwDat.gw_sk1_heitz = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK1_HEITZ]);
               gwdat.RIsoGwDat.gw_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK2]);
               gwdat.RIsoGwDat.gw_sk3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK3]);
               gwdat.RIsoGwDat.gw_sk1_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK1_751]);
               gwdat.RIsoGwDat.gw_sk2_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_SK2_751]);
               gwdat.RIsoGwDat.gw_751_cf = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_751_CF]);
               gwdat.RIsoGwDat.gw_uiso_prim_pe = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_UISO]);
               gwdat.RIsoGwDat.gw_uiso_sek_pe = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_UISO_SEK_PE]);
               gwdat.RIsoGwDat.gw_uiso_prim_sek = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_UISO_PRIM_SEK]);
               gwdat.RIsoGwDat.gw_riso_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_RESERVE1]);
               gwdat.RIsoGwDat.gw_riso_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_RESERVE2]);
               gwdat.RIsoGwDat.gw_riso_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_RESERVE3]);
               gwdat.RIsoGwDat.gw_riso_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GRISO_RESERVE4]);

               gwdat.IEAGwDat.gw_sk1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_SK1]);
               gwdat.IEAGwDat.gw_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_SK2]);
               gwdat.IEAGwDat.gw_sk1_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_SK1_751]);
               gwdat.IEAGwDat.gw_sk2_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_SK2_751]);
               gwdat.IEAGwDat.gw_751_anm_1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_751_ANM_1]);
               gwdat.IEAGwDat.gw_751_anm_2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_751_ANM_2]);
               gwdat.IEAGwDat.gw_751_roent_m_sl = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_751_ROENT_M_SL]);
               gwdat.IEAGwDat.gw_751_roent_o_sl = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_751_ROENT_O_SL]);
               gwdat.IEAGwDat.gw_pabl_bf = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_BF]);
               gwdat.IEAGwDat.gw_pabl_cf = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_CF]);
               gwdat.IEAGwDat.gw_pabl_defi = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_PABL_DEFI]);
               gwdat.IEAGwDat.gw_iea_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_RESERVE1]);
               gwdat.IEAGwDat.gw_iea_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_RESERVE2]);
               gwdat.IEAGwDat.gw_iea_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_RESERVE3]);
               gwdat.IEAGwDat.gw_iea_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIEA_RESERVE4]);

               gwdat.IABLGwDat.gw_iabl_sk1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_SK1]);
               gwdat.IABLGwDat.gw_iabl_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_SK2]);
               gwdat.IABLGwDat.gw_iabl_sk1_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_SK1_751]);
               gwdat.IABLGwDat.gw_iabl_sk2_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_SK2_751]);
               gwdat.IABLGwDat.gw_iabl_751_anm_1_3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GEA_751_ANM_1_3]);
               gwdat.IABLGwDat.gw_iabl_751_anm_2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_751_ANM_2]);
               gwdat.IABLGwDat.gw_iabl_pabl_bf_ac = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_PABL_BF_AC]);
               gwdat.IABLGwDat.gw_iabl_pabl_cf_ac = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_PABL_CF_AC]);
               gwdat.IABLGwDat.gw_iabl_pabl_bf_dc = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_PABL_BF_DC]);
               gwdat.IABLGwDat.gw_iabl_pabl_cf_dc = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_PABL_CF_DC]);
               gwdat.IABLGwDat.gw_iabl_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_RESERVE1]);
               gwdat.IABLGwDat.gw_iabl_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_RESERVE2]);
               gwdat.IABLGwDat.gw_iabl_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_RESERVE3]);
               gwdat.IABLGwDat.gw_iabl_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIABL_RESERVE4]);

               gwdat.IBGwDat.gw_ib_sk1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_SK1]);
               gwdat.IBGwDat.gw_ib_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_SK2]);
               gwdat.IBGwDat.gw_ib = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_IB]);
               gwdat.IBGwDat.gw_ib_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_RESERVE1]);
               gwdat.IBGwDat.gw_ib_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_RESERVE2]);
               gwdat.IBGwDat.gw_ib_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_RESERVE3]);
               gwdat.IBGwDat.gw_ib_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GIBER_RESERVE4]);
               
               gwdat.FunktGwDat.gw_ifehler_sk1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK1]);
               gwdat.FunktGwDat.gw_ifehler_sk2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK2]);
               gwdat.FunktGwDat.gw_ifehler_sk1_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK1_751]);
               gwdat.FunktGwDat.gw_ifehler_sk2_751 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK2_751]);
               gwdat.FunktGwDat.gw_funkt_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_RESERVE1]);
               gwdat.FunktGwDat.gw_funkt_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_RESERVE2]);
               gwdat.FunktGwDat.gw_funkt_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_RESERVE3]);
               gwdat.FunktGwDat.gw_funkt_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GFG_RESERVE4]);

               gwdat.PelvGwDat.gw_pelv_upe = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_UPE]);
               gwdat.PelvGwDat.gw_pelv_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_RESERVE1]);
               gwdat.PelvGwDat.gw_pelv_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_RESERVE2]);
               gwdat.PelvGwDat.gw_pelv_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_RESERVE3]);
               gwdat.PelvGwDat.gw_pelv_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GP_RESERVE4]);

               gwdat.KabelGwDat.gw_kabel_rleitung = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RLEITUNG]);
               gwdat.KabelGwDat.gw_kabel_leit_laenge = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_LEITUNGS_LAENGE]);
               gwdat.KabelGwDat.gw_kabel_leit_quersch = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_LEITUNGS_QUERSCH]);
               gwdat.KabelGwDat.gw_kabel_anz_leiter = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_ANZ_LEITER]);
               gwdat.KabelGwDat.gw_kabel_reserve1 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RESERVE1]);
               gwdat.KabelGwDat.gw_kabel_reserve2 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RESERVE2]);
               gwdat.KabelGwDat.gw_kabel_reserve3 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RESERVE3]);
               gwdat.KabelGwDat.gw_kabel_reserve4 = Convert.ToSingle(grenzwerteRow[Konstanten.GW_GK_RESERVE4]);
               
               return (true);

            }
            return (false);

         }
         catch (System.Exception)
         {
            return (false);
         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }

      /* Prüfablauf-Daten in Variablentabelle suchen   */
      public bool DBSetPruefAblaufVar (string pr_abl_name, long pr_ablauf_id,
                                       ulong pr_ablauf, GwDat gwdat)
      {
         // Variable-table counterpart of DBSetPruefAblaufFest with the same lookup,
         // insert-then-reload and limit-row steps, writing into the customer database. Only
         // PR_NAME is set, because the variable queries in this class use no English name column.
         DataRow dataRow = null;
         DataRow grenzwerteRow = null;

         int res;

         try
         {
            MainForm.StopWatchDog();
            if (pr_ablauf_id == 0)
            {
               res = pruefablauf_var_table_adapter.FillByPr_Name(pruefablauf_var.Pruefung, pr_abl_name);
            }
            else
            {
               res = pruefablauf_var_table_adapter.FillByPr_Index(pruefablauf_var.Pruefung, pr_ablauf_id);
            }
            if (res > 0)
            {
               // For an existing sequence the limit row must exist as well; otherwise Rows[0]
               // throws and nothing is written.
               dataRow = pruefablauf_var.Pruefung.Rows[0];
               grenzwerte_var_table_adapter.FillByPr_Index(pruefablauf_var.Grenzwerte, Convert.ToInt32(dataRow[Konstanten.PR_INDEX]));
               grenzwerteRow = pruefablauf_var.Grenzwerte.Rows[0];
            }
            else
            {
               dataRow = pruefablauf_var.Pruefung.NewRow();
               grenzwerteRow = pruefablauf_var.Grenzwerte.NewRow();
            }

            if (dataRow != null && grenzwerteRow != null)
            {
               dataRow[Konstanten.PR_NAME] = pr_abl_name;
               dataRow[Konstanten.PR_ABLAUF] = pr_ablauf;
               dataRow[Konstanten.PR_UNGUELTIG] = false;
               if (res == 0)
               {
                  // ==> Hinzufuegen vor Uptdate
                  pruefablauf_var.Pruefung.Rows.Add(dataRow);
                  // ==> Ergebnis in Datenbank schreiben
                  pruefablauf_var_table_adapter.Update(dataRow);
                  // ==> SelectBefehle
                  pruefablauf_var_table_adapter.FillByPr_Name(pruefablauf_var.Pruefung, pr_abl_name);
                  // The first row of the reload by name is taken as the sequence just inserted;
                  // its PR_INDEX links the limit row.
                  dataRow = pruefablauf_var.Pruefung.Rows[0];
               }
               // Index im Grenzwwerte-datensatz wird automatisch erstellt ==> daher nicht in der Zuweisung verwenden
               grenzwerteRow[Konstanten.GW_INDEX] = dataRow[Konstanten.PR_INDEX];
               grenzwerteRow[Konstanten.GW_GRSL_RSL] = gwdat.RSLGwDat.gw_rsl;
               grenzwerteRow[Konstanten.GW_GRSL_RSL_751] = gwdat.RSLGwDat.gw_rsl_751;
               grenzwerteRow[Konstanten.GW_GRSL_RSLX] = gwdat.RSLGwDat.gw_rslx;
               grenzwerteRow[Konstanten.GW_GRSL_ISL] = gwdat.RSLGwDat.gw_isl;
               grenzwerteRow[Konstanten.GW_GRSL_LEITUNG_LAENGE] = gwdat.RSLGwDat.gw_leit_laenge;
               grenzwerteRow[Konstanten.GW_GRSL_LEITUNG_QUERSCHNITT] = gwdat.RSLGwDat.gw_leit_quersch;
               grenzwerteRow[Konstanten.GW_GRSL_RESERVE1] = gwdat.RSLGwDat.gw_rsl_reserve1;
               grenzwerteRow[Konstanten.GW_GRSL_RESERVE2] = gwdat.RSLGwDat.gw_rsl_reserve2;
               grenzwerteRow[Konstanten.GW_GRSL_RESERVE3] = gwdat.RSLGwDat.gw_rsl_reserve3;
               grenzwerteRow[Konstanten.GW_GRSL_RESERVE4] = gwdat.RSLGwDat.gw_rsl_reserve4;

               grenzwerteRow[Konstanten.GW_GRISO_SK1] = gwdat.RIsoGwDat.gw_sk1;
               grenzwerteRow[Konstanten.GW_GRISO_SK1_HEITZ] = gwdat.RIsoGwDat.gw_sk1_heitz;
               grenzwerteRow[Konstanten.GW_GRISO_SK2] = gwdat.RIsoGwDat.gw_sk2;
               grenzwerteRow[Konstanten.GW_GRISO_SK3] = gwdat.RIsoGwDat.gw_sk3;
               grenzwerteRow[Konstanten.GW_GRISO_SK1_751] = gwdat.RIsoGwDat.gw_sk1_751;
               grenzwerteRow[Konstanten.GW_GRISO_SK2_751] = gwdat.RIsoGwDat.gw_sk2_751;
               grenzwerteRow[Konstanten.GW_GRISO_751_CF] = gwdat.RIsoGwDat.gw_751_cf;
               grenzwerteRow[Konstanten.GW_GRISO_UISO] = gwdat.RIsoGwDat.gw_uiso_prim_pe;
               grenzwerteRow[Konstanten.GW_GRISO_UISO_SEK_PE] = gwdat.RIsoGwDat.gw_uiso_sek_pe;
               grenzwerteRow[Konstanten.GW_GRISO_UISO_PRIM_SEK] = gwdat.RIsoGwDat.gw_uiso_prim_sek;
               grenzwerteRow[Konstanten.GW_GRISO_RESERVE1] = gwdat.RIsoGwDat.gw_riso_reserve1;
               grenzwerteRow[Konstanten.GW_GRISO_RESERVE2] = gwdat.RIsoGwDat.gw_riso_reserve2;
               grenzwerteRow[Konstanten.GW_GRISO_RESERVE3] = gwdat.RIsoGwDat.gw_riso_reserve3;
               grenzwerteRow[Konstanten.GW_GRISO_RESERVE4] = gwdat.RIsoGwDat.gw_riso_reserve4;

               grenzwerteRow[Konstanten.GW_GIEA_SK1] = gwdat.IEAGwDat.gw_sk1;
               grenzwerteRow[Konstanten.GW_GIEA_SK2] = gwdat.IEAGwDat.gw_sk2;
               grenzwerteRow[Konstanten.GW_GIEA_SK1_751] = gwdat.IEAGwDat.gw_sk1_751;
               grenzwerteRow[Konstanten.GW_GIEA_SK2_751] = gwdat.IEAGwDat.gw_sk2_751;
               grenzwerteRow[Konstanten.GW_GIEA_751_ANM_1] = gwdat.IEAGwDat.gw_751_anm_1;
               grenzwerteRow[Konstanten.GW_GIEA_751_ANM_2] = gwdat.IEAGwDat.gw_751_anm_2;
               grenzwerteRow[Konstanten.GW_GIEA_751_ROENT_M_SL] = gwdat.IEAGwDat.gw_751_roent_m_sl;
               grenzwerteRow[Konstanten.GW_GIEA_751_ROENT_O_SL] = gwdat.IEAGwDat.gw_751_roent_o_sl;
               grenzwerteRow[Konstanten.GW_GIEA_BF] = gwdat.IEAGwDat.gw_pabl_bf;
               grenzwerteRow[Konstanten.GW_GIEA_CF] = gwdat.IEAGwDat.gw_pabl_cf;
               grenzwerteRow[Konstanten.GW_GIEA_PABL_DEFI] = gwdat.IEAGwDat.gw_pabl_defi;
               grenzwerteRow[Konstanten.GW_GIEA_RESERVE1] = gwdat.IEAGwDat.gw_iea_reserve1;
               grenzwerteRow[Konstanten.GW_GIEA_RESERVE2] = gwdat.IEAGwDat.gw_iea_reserve2;
               grenzwerteRow[Konstanten.GW_GIEA_RESERVE3] = gwdat.IEAGwDat.gw_iea_reserve3;
               grenzwerteRow[Konstanten.GW_GIEA_RESERVE4] = gwdat.IEAGwDat.gw_iea_reserve4;

               grenzwerteRow[Konstanten.GW_GIABL_SK1] = gwdat.IABLGwDat.gw_iabl_sk1;
               grenzwerteRow[Konstanten.GW_GIABL_SK2] = gwdat.IABLGwDat.gw_iabl_sk2;
               grenzwerteRow[Konstanten.GW_GIABL_SK1_751] = gwdat.IABLGwDat.gw_iabl_sk1_751;
               grenzwerteRow[Konstanten.GW_GIABL_SK2_751] = gwdat.IABLGwDat.gw_iabl_sk2_751;
               grenzwerteRow[Konstanten.GW_GEA_751_ANM_1_3] = gwdat.IABLGwDat.gw_iabl_751_anm_1_3;
               grenzwerteRow[Konstanten.GW_GIABL_751_ANM_2] = gwdat.IABLGwDat.gw_iabl_751_anm_2;
               grenzwerteRow[Konstanten.GW_GIABL_PABL_BF_AC] = gwdat.IABLGwDat.gw_iabl_pabl_bf_ac;
               grenzwerteRow[Konstanten.GW_GIABL_PABL_CF_AC] = gwdat.IABLGwDat.gw_iabl_pabl_cf_ac;
               grenzwerteRow[Konstanten.GW_GIABL_PABL_BF_DC] = gwdat.IABLGwDat.gw_iabl_pabl_bf_dc;
               grenzwerteRow[Konstanten.GW_GIABL_PABL_CF_DC] = gwdat.IABLGwDat.gw_iabl_pabl_cf_dc;
               grenzwerteRow[Konstanten.GW_GIABL_RESERVE1] = gwdat.IABLGwDat.gw_iabl_reserve1;
               grenzwerteRow[Konstanten.GW_GIABL_RESERVE2] = gwdat.IABLGwDat.gw_iabl_reserve2;
               grenzwerteRow[Konstanten.GW_GIABL_RESERVE3] = gwdat.IABLGwDat.gw_iabl_reserve3;
               grenzwerteRow[Konstanten.GW_GIABL_RESERVE4] = gwdat.IABLGwDat.gw_iabl_reserve4;

               grenzwerteRow[Konstanten.GW_GIBER_SK1] = gwdat.IBGwDat.gw_ib_sk1;
               grenzwerteRow[Konstanten.GW_GIBER_SK2] = gwdat.IBGwDat.gw_ib_sk2;
               grenzwerteRow[Konstanten.GW_GIBER_IB] = gwdat.IBGwDat.gw_ib;
               grenzwerteRow[Konstanten.GW_GIBER_RESERVE1] = gwdat.IBGwDat.gw_ib_reserve1;
               grenzwerteRow[Konstanten.GW_GIBER_RESERVE2] = gwdat.IBGwDat.gw_ib_reserve2;
               grenzwerteRow[Konstanten.GW_GIBER_RESERVE3] = gwdat.IBGwDat.gw_ib_reserve3;
               grenzwerteRow[Konstanten.GW_GIBER_RESERVE4] = gwdat.IBGwDat.gw_ib_reserve4;
               
               grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK1] = gwdat.FunktGwDat.gw_ifehler_sk1;
               grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK2] = gwdat.FunktGwDat.gw_ifehler_sk2;
               grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK1_751] = gwdat.FunktGwDat.gw_ifehler_sk1_751;
               grenzwerteRow[Konstanten.GW_GFG_IPFEHLER_SK2_751] = gwdat.FunktGwDat.gw_ifehler_sk2_751;
               grenzwerteRow[Konstanten.GW_GFG_RESERVE1] = gwdat.FunktGwDat.gw_funkt_reserve1;
               grenzwerteRow[Konstanten.GW_GFG_RESERVE2] = gwdat.FunktGwDat.gw_funkt_reserve2;
               grenzwerteRow[Konstanten.GW_GFG_RESERVE3] = gwdat.FunktGwDat.gw_funkt_reserve3;
               grenzwerteRow[Konstanten.GW_GFG_RESERVE4] = gwdat.FunktGwDat.gw_funkt_reserve4;

               grenzwerteRow[Konstanten.GW_GP_UPE] = gwdat.PelvGwDat.gw_pelv_upe;
               grenzwerteRow[Konstanten.GW_GP_RESERVE1] = gwdat.PelvGwDat.gw_pelv_reserve1;
               grenzwerteRow[Konstanten.GW_GP_RESERVE2] = gwdat.PelvGwDat.gw_pelv_reserve2;
               grenzwerteRow[Konstanten.GW_GP_RESERVE3] = gwdat.PelvGwDat.gw_pelv_reserve3;
               grenzwerteRow[Konstanten.GW_GP_RESERVE4] = gwdat.PelvGwDat.gw_pelv_reserve4;

               grenzwerteRow[Konstanten.GW_GK_RLEITUNG] = gwdat.KabelGwDat.gw_kabel_rleitung;
               grenzwerteRow[Konstanten.GW_GK_LEITUNGS_LAENGE] = gwdat.KabelGwDat.gw_kabel_leit_laenge;
               grenzwerteRow[Konstanten.GW_GK_LEITUNGS_QUERSCH] = gwdat.KabelGwDat.gw_kabel_leit_quersch;
               grenzwerteRow[Konstanten.GW_GK_ANZ_LEITER] = gwdat.KabelGwDat.gw_kabel_anz_leiter;
               grenzwerteRow[Konstanten.GW_GK_RESERVE1] = gwdat.KabelGwDat.gw_kabel_reserve1;
               grenzwerteRow[Konstanten.GW_GK_RESERVE2] = gwdat.KabelGwDat.gw_kabel_reserve2;
               grenzwerteRow[Konstanten.GW_GK_RESERVE3] = gwdat.KabelGwDat.gw_kabel_reserve3;
               grenzwerteRow[Konstanten.GW_GK_RESERVE4] = gwdat.KabelGwDat.gw_kabel_reserve4;
              
               // ==> Datensatz für die Prüftabellen nur erstellen wenn neuer pr_ablauf+ merken
               if (res == 0)
               {
                  // Only a new limit row is added; an existing one is only modified.
                  pruefablauf_var.Grenzwerte.Rows.Add(grenzwerteRow);
               }

               // Sends pending changes of the sequence row; after the reload of a new row there
               // are none.
               pruefablauf_var_table_adapter.Update(dataRow);
               // INSERT for a new limit row, UPDATE for an existing one.
               grenzwerte_var_table_adapter.Update(grenzwerteRow);
               return true;
            }

            return false;
         }
         catch (System.Exception)
         {
            return false;
         }
         finally
         {
            MainForm.StartWatchDog();
         }
      }
      /* Prüfablauf-Daten in Festtabelle löschen   */
      public bool DBDelPruefAblaufFest(string pr_abl_name, long pr_ablauf_id)
      {
         // Marks a fixed sequence Ungueltig instead of deleting it. The row and its limits stay in
         // the file, the ComboBox queries skip it, and DBSetPruefAblaufFest can revive it. An ID
         // of 0 looks it up through FillByPr_Name whatever the locale, a nonzero ID by index.
         DataRow dataRow = null;

         int res;
         try
         {
            if (pr_ablauf_id == 0)
            {
               res = pruefablauf_fest_table_adapter.FillByPr_Name(pruefablauf_fest.Pruefung, pr_abl_name);
            }
            else
            {
               res = pruefablauf_fest_table_adapter.FillByPr_Index(pruefablauf_fest.Pruefung, pr_ablauf_id);
            }
            if (res > 0)
            {
               dataRow = pruefablauf_fest.Pruefung.Rows[0];
               if (dataRow != null)
               {
                  dataRow[Konstanten.PR_UNGUELTIG] = true;

                  // Only the Ungueltig change is written.
                  pruefablauf_fest_table_adapter.Update(dataRow);

                  return true;
               }
            }
            return false;
         }
         catch (System.Exception)
         {
            return false;
         }
      }

      /* Prüfablauf-Daten in Festtabelle löschen   */
      public bool DBDelPruefAblaufVar(string pr_abl_name, long pr_ablauf_id)
      {
         // Same soft delete for the variable table in the customer database.
         DataRow dataRow = null;

         int res;
         try
         {
            if (pr_ablauf_id == 0)
            {
               res = pruefablauf_var_table_adapter.FillByPr_Name(pruefablauf_var.Pruefung, pr_abl_name);
            }
            else
            {
               res = pruefablauf_var_table_adapter.FillByPr_Index(pruefablauf_var.Pruefung, pr_ablauf_id);
            }
            if (res > 0)
            {
               dataRow = pruefablauf_var.Pruefung.Rows[0];

               if (dataRow != null)
               {
                  dataRow[Konstanten.PR_UNGUELTIG] = true;
                  // Only the Ungueltig change is written.
                  pruefablauf_var_table_adapter.Update(dataRow);

                  return true;
               }
            } return false;
         }
         catch (System.Exception)
         {
            return false;
         }
      }


      /// <summary>
      /// Adds an integer Landeskenner column to Ergebnisse in the given database file, inside a
      /// transaction. On a file that already has the column the ALTER throws, the catch swallows
      /// it, and the connection is still closed afterwards.
      /// </summary>
      public void AddLandesKennerSpalte(string Datenbankname)
      {
         // Datenbankname is a full file path including the extension, as built in DBZalsazoOpen.
         SqlCeConnection conn = new SqlCeConnection();
         conn.ConnectionString = "DataSource=" +
                                 Datenbankname;
         try
         {
            conn.Open();
            SqlCeTransaction da = conn.BeginTransaction();

               string[] alterCom;{
                // The statement list holds one ALTER; further schema additions placed in this
                // array run in order within the same transaction.
                alterCom = new String[1];
                alterCom[0] = "Alter" +
                                      " TABLE Ergebnisse ADD Landeskenner int;";
            }


            foreach (string it in alterCom)
            {
               SqlCeCommand cmd = conn.CreateCommand();
               cmd.CommandText = it;
               // ExecuteNonQuery throws if the column already exists or the table is missing,
               // which skips the Commit.
               cmd.ExecuteNonQuery();
            }

            // Reached only when every statement succeeded.
            da.Commit();
         }
         catch (System.Exception)
         {
         }
         // Outside the try, so the connection is closed whether or not the ALTER succeeded.
         conn.Close();
      }
   }
}
