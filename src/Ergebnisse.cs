using System;

// <summary> Struktur der Prüfergebnisse
// </summary> 

[Serializable()] // Attribut macht die Klasse serialisierbar
public struct Ergebnisse
{
	/// <summary>
	/// Value type: assigning a record copies every field, so changes to a copy do not reach the
	/// original.
	/// </summary>
	public string   ger_ident_nr;       // SH.B. 9.1
	
	public DateTime pr_datum;          // Datum der Prüfung                Testdatum	    
	public string   pr_ablauf_name;     // zur Anzeige im PC, nicht sichern
	public ulong    pr_ablauf_index;    // zur Anzeige im PC, nicht sichern
	public ulong    pr_ablauf;          // zur Anzeige im PC, nicht sichern
	/// <summary>
	/// Tested and OK are separate masks, so a step can be marked as run without being marked as
	/// passed.
	/// </summary>
	public ulong    pr_ablauf_gestestet; // Protokollierung der durchgeführten Tests
	public ulong    pr_ablauf_ok;       // Protokollierung der durchgeführten Tests
	public uint     pruefung; 			// SK 1 ohne Anschlusstest, SK 2 mit Anschlusstest und SK 3`
	public uint     landeskenner;		// 3 TestKenner angehängt an den Maschinentyp
	public string   auftrags_nr;		// AuftragsNr, S/N Nr
	
	public string   messgeraet;
	public string   sn_messgeraet;
	public string   soft_version;

	public string	pruefer_name;
	public string	pruef_firma;
	public uint	zusatz_pruefung;    // Protokollierung der durchgeführten Tests
	public string	ort_datum;
	public string	bemerkung;
}
