/*
 * Loads one tab of the limit-value setup screen from a GwDat record, chosen by a tab index. For
 * most tabs, SetTabSetupValue resets each text box to a white background, passes the box to
 * CheckGW with its current value and a reference value, writes the value as formatted text, and
 * focuses the first box. Reference values come from MainForm.myDaten.GetDefaultGwDat(), apart from
 * three fixed voltage references. The system and update tabs read shared state instead: device
 * version data, MainForm.passwort_status, IniConfig.SystemEinstellung and status bits from
 * MainForm.myDaten. Any exception is caught and ignored, so a failing tab just stops filling part
 * way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Xml.Serialization;



namespace Miteza
{
	public partial class SetupForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Index 8 and any index above 10 fall through to default, so they do only the shared setup
		/// at the top. Cases 0 to 7 use mygwdat. Cases 9 and 10 take their data from MainForm and
		/// IniConfig instead.
		/// </summary>
		public void SetTabSetupValue(int index, GwDat mygwdat)
		{
			// The default record is fetched once per call, whatever the index. Only cases 0 to 6
			// read it.
			DefaultGwDat defaultGwDat = MainForm.myDaten.GetDefaultGwDat();
			// This runs for every index before the switch. Case 10 then disables and hides the
			// input and save buttons.
			SetButtonBackEingabeSaveInfo();
			
			// The empty catch swallows failures from data access, CheckGW or formatting. Steps
			// already done, such as colors or texts set earlier in the same case, remain on
			// screen.
			try
			{
				switch(index)
				{
					#region RSL
					case 0:
                    
                       
                        this.textBox_gw_rsl_701_702.BackColor = Color.White;
                        this.textBox_gw_rsl_751.BackColor = Color.White;
                        this.textBox_gw_rsl_x.BackColor = Color.White;
                        this.textBox_gw_rsl_laeng.BackColor = Color.White;
                        this.textBox_gw_rsl_leit_quersch.BackColor = Color.White;

					
						// The clamp runs before CheckGW and before formatting, so both see the
						// capped value. For example, 1.25 becomes 1.0 and is shown as "1". The
						// value is written back into mygwdat.RSLGwDat, not into a local copy.
						if (mygwdat.RSLGwDat.gw_rsl > 1.0f)
						{
							mygwdat.RSLGwDat.gw_rsl = 1.0f;
						}
					
						// Each CheckGW call gets the text box, the current limit and the matching
						// default. The boxes were set to white just before, so each check starts
						// from a reset background.
						CheckGW(this.textBox_gw_rsl_701_702,	mygwdat.RSLGwDat.gw_rsl, defaultGwDat.RSLGwDat.gw_rsl);
						CheckGW(this.textBox_gw_rsl_751,		mygwdat.RSLGwDat.gw_rsl_751, defaultGwDat.RSLGwDat.gw_rsl_751);
						CheckGW(this.textBox_gw_rsl_x,			mygwdat.RSLGwDat.gw_rslx,	defaultGwDat.RSLGwDat.gw_rslx);
						CheckGW(this.textBox_gw_rsl_laeng,		mygwdat.RSLGwDat.gw_leit_laenge,	defaultGwDat.RSLGwDat.gw_leit_laenge);
						CheckGW(this.textBox_gw_rsl_leit_quersch,mygwdat.RSLGwDat.gw_leit_quersch,	defaultGwDat.RSLGwDat.gw_leit_quersch);

						
					
						// "0.###" shows at most three decimals and drops trailing zeros, so 0.3
						// shows as "0.3" and 0.12345 as "0.123". The length field uses "##0.#", so
						// 12.34 shows as "12.3". The decimal separator follows the current
						// culture.
						this.textBox_gw_rsl_701_702.Text	=	mygwdat.RSLGwDat.gw_rsl.ToString("0.###");
						this.textBox_gw_rsl_751.Text		=	mygwdat.RSLGwDat.gw_rsl_751.ToString("0.###");	
						this.textBox_gw_rsl_x.Text			=	mygwdat.RSLGwDat.gw_rslx.ToString("0.###");	
						this.textBox_gw_rsl_leit_quersch.Text	=	mygwdat.RSLGwDat.gw_leit_quersch.ToString("0.###");	
						this.textBox_gw_rsl_laeng.Text		=	mygwdat.RSLGwDat.gw_leit_laenge.ToString("##0.#");

						
						
						//Focus
						this.textBox_gw_rsl_701_702.Focus();
						break;
					#endregion

					#region RISO
					// This case handles ten insulation fields with the same reset, check, display
					// and focus steps as case 0, but without clamping.
					case 1:
						
						//Color
						this.textBox_gw_riso_skl1.BackColor		= Color.White;
						this.textBox_gw_riso_skl1_heitz.BackColor		= Color.White;
						this.textBox_gw_riso_skl2.BackColor		= Color.White;
						this.textBox_gw_riso_skl3.BackColor		= Color.White;
						this.textBox_gw_riso_vde751_skl1.BackColor	= Color.White;
						this.textBox_gw_riso_vde751_skl2.BackColor	= Color.White;
						this.textBox_gw_riso_vde751_cf.BackColor	= Color.White;
						this.textBox_gw_riso_spg_prim_pe.BackColor	= Color.White;
						this.textBox_gw_riso_spg_sek_pe.BackColor	= Color.White;
						this.textBox_gw_riso_spg_prim_sek.BackColor	= Color.White;

						CheckGW(this.textBox_gw_riso_skl1,			mygwdat.RIsoGwDat.gw_sk1,	defaultGwDat.RIsoGwDat.gw_sk1);
						CheckGW(this.textBox_gw_riso_skl1_heitz,	mygwdat.RIsoGwDat.gw_sk1_heitz,	defaultGwDat.RIsoGwDat.gw_sk1_heitz);
						CheckGW(this.textBox_gw_riso_skl2,			mygwdat.RIsoGwDat.gw_sk2,	defaultGwDat.RIsoGwDat.gw_sk2);	
						CheckGW(this.textBox_gw_riso_skl3,			mygwdat.RIsoGwDat.gw_sk3,	defaultGwDat.RIsoGwDat.gw_sk3);
						CheckGW(this.textBox_gw_riso_vde751_skl1,	mygwdat.RIsoGwDat.gw_sk1_751,	defaultGwDat.RIsoGwDat.gw_sk1_751);
						CheckGW(this.textBox_gw_riso_vde751_skl2,	mygwdat.RIsoGwDat.gw_sk2_751,	defaultGwDat.RIsoGwDat.gw_sk2_751);
						CheckGW(this.textBox_gw_riso_vde751_cf,		mygwdat.RIsoGwDat.gw_751_cf,	defaultGwDat.RIsoGwDat.gw_751_cf);
						// The three voltage fields are checked against a fixed 500.0f rather than
						// a value from the default record.
						CheckGW(this.textBox_gw_riso_spg_prim_pe,	mygwdat.RIsoGwDat.gw_uiso_prim_pe,  500.0f);
						CheckGW(this.textBox_gw_riso_spg_sek_pe,	mygwdat.RIsoGwDat.gw_uiso_sek_pe,   500.0f);
						CheckGW(this.textBox_gw_riso_spg_prim_sek,	mygwdat.RIsoGwDat.gw_uiso_prim_sek, 500.0f);
					
						// "##0.##" keeps at most two decimals, so 1.256 shows as "1.26" and 2.0 as
						// "2".
						this.textBox_gw_riso_skl1.Text			= mygwdat.RIsoGwDat.gw_sk1.ToString("##0.##");
						this.textBox_gw_riso_skl1_heitz.Text		= mygwdat.RIsoGwDat.gw_sk1_heitz.ToString("##0.##");
						this.textBox_gw_riso_skl2.Text			= mygwdat.RIsoGwDat.gw_sk2.ToString("##0.##");
						this.textBox_gw_riso_skl3.Text			= mygwdat.RIsoGwDat.gw_sk3.ToString("##0.##");
						this.textBox_gw_riso_vde751_skl1.Text	= mygwdat.RIsoGwDat.gw_sk1_751.ToString("##0.##");
						this.textBox_gw_riso_vde751_skl2.Text	= mygwdat.RIsoGwDat.gw_sk2_751.ToString("##0.##");
						this.textBox_gw_riso_vde751_cf.Text		= mygwdat.RIsoGwDat.gw_751_cf.ToString("##0.##");
						this.textBox_gw_riso_spg_prim_pe.Text	= mygwdat.RIsoGwDat.gw_uiso_prim_pe.ToString("##0.##");
						this.textBox_gw_riso_spg_sek_pe.Text	= mygwdat.RIsoGwDat.gw_uiso_sek_pe.ToString("##0.##");
						this.textBox_gw_riso_spg_prim_sek.Text	= mygwdat.RIsoGwDat.gw_uiso_prim_sek.ToString("##0.##");
						
						//Focus
						this.textBox_gw_riso_skl1.Focus();
						break;
					#endregion
						
					#region IEA
					// This case covers ten fields. Each CheckGW pairs the field with the value of
					// the same name in defaultGwDat.IEAGwDat.
					case 2:
					
						//Color
						this.textBox_gw_iea_skl1.BackColor			= Color.White;
						this.textBox_gw_iea_skl2.BackColor			= Color.White;
						this.textBox_gw_iea_vde751_skl1.BackColor	= Color.White;
						this.textBox_gw_iea_vde751_skl2.BackColor	= Color.White;
						this.textBox_gw_iea_vde751_anm_1.BackColor	= Color.White;
						this.textBox_gw_iea_vde751_anm_2.BackColor	= Color.White;
						this.textBox_gw_iea_vde751_roent_m_sl.BackColor	= Color.White;
						this.textBox_gw_iea_vde751_roent_o_sl.BackColor	= Color.White;
						this.textBox_gw_iea_pabl_bf.BackColor		= Color.White;
						this.textBox_gw_iea_pabl_cf.BackColor		= Color.White;


						CheckGW(this.textBox_gw_iea_skl1,			mygwdat.IEAGwDat.gw_sk1,		defaultGwDat.IEAGwDat.gw_sk1);
						CheckGW(this.textBox_gw_iea_skl2,			mygwdat.IEAGwDat.gw_sk2,		defaultGwDat.IEAGwDat.gw_sk2);
						CheckGW(this.textBox_gw_iea_vde751_skl1,	mygwdat.IEAGwDat.gw_sk1_751,	defaultGwDat.IEAGwDat.gw_sk1_751);
						CheckGW(this.textBox_gw_iea_vde751_skl2,	mygwdat.IEAGwDat.gw_sk2_751,	defaultGwDat.IEAGwDat.gw_sk2_751);
						CheckGW(this.textBox_gw_iea_vde751_anm_1,	mygwdat.IEAGwDat.gw_751_anm_1,	defaultGwDat.IEAGwDat.gw_751_anm_1);
						CheckGW(this.textBox_gw_iea_vde751_anm_2,	mygwdat.IEAGwDat.gw_751_anm_2,	defaultGwDat.IEAGwDat.gw_751_anm_2);
						CheckGW(this.textBox_gw_iea_vde751_roent_m_sl,	mygwdat.IEAGwDat.gw_751_roent_m_sl,	defaultGwDat.IEAGwDat.gw_751_roent_m_sl);
						CheckGW(this.textBox_gw_iea_vde751_roent_o_sl,	mygwdat.IEAGwDat.gw_751_roent_o_sl,	defaultGwDat.IEAGwDat.gw_751_roent_o_sl);
						CheckGW(this.textBox_gw_iea_pabl_bf,		mygwdat.IEAGwDat.gw_pabl_bf,	defaultGwDat.IEAGwDat.gw_pabl_bf);
						CheckGW(this.textBox_gw_iea_pabl_cf,		mygwdat.IEAGwDat.gw_pabl_cf,	defaultGwDat.IEAGwDat.gw_pabl_cf);
						
						this.textBox_gw_iea_skl1.Text			= mygwdat.IEAGwDat.gw_sk1.ToString("##0.##"); 
						this.textBox_gw_iea_skl2.Text			= mygwdat.IEAGwDat.gw_sk2.ToString("##0.##"); 
						this.textBox_gw_iea_vde751_skl1.Text	= mygwdat.IEAGwDat.gw_sk1_751.ToString("##0.##"); 
						this.textBox_gw_iea_vde751_skl2.Text	= mygwdat.IEAGwDat.gw_sk2_751.ToString("##0.##"); 
						this.textBox_gw_iea_vde751_anm_1.Text	= mygwdat.IEAGwDat.gw_751_anm_1.ToString("##0.##"); 
						this.textBox_gw_iea_vde751_anm_2.Text	= mygwdat.IEAGwDat.gw_751_anm_2.ToString("##0.##"); 
						this.textBox_gw_iea_vde751_roent_m_sl.Text	= mygwdat.IEAGwDat.gw_751_roent_m_sl.ToString("##0.##"); 
						this.textBox_gw_iea_vde751_roent_o_sl.Text	= mygwdat.IEAGwDat.gw_751_roent_o_sl.ToString("##0.##"); 
						this.textBox_gw_iea_pabl_bf.Text		= mygwdat.IEAGwDat.gw_pabl_bf.ToString("##0.##"); 
						this.textBox_gw_iea_pabl_cf.Text		= mygwdat.IEAGwDat.gw_pabl_cf.ToString("##0.##"); 
						
						//Focus
						this.textBox_gw_iea_skl1.Focus();
						break;
					#endregion
					
					#region IABL
					// This case covers eight fields from IABLGwDat, using the same two-decimal
					// format as the preceding cases.
					case 3:
					
						//Color
						this.textBox_gw_iabl_skl1.BackColor			= Color.White;
						this.textBox_gw_iabl_skl2.BackColor			= Color.White;
						this.textBox_gw_iabl_vde751_skl1.BackColor	= Color.White;
						this.textBox_gw_iabl_vde751_skl2.BackColor	= Color.White;
						this.textBox_gw_iabl_vde751_anm_1_3.BackColor	= Color.White;
						this.textBox_gw_iabl_vde751_anm_2.BackColor	= Color.White;
						this.textBox_gw_iabl_pabl_bf_ac.BackColor	= Color.White;
						this.textBox_gw_iabl_pabl_cf_ac.BackColor	= Color.White;

						CheckGW(this.textBox_gw_iabl_skl1,					mygwdat.IABLGwDat.gw_iabl_sk1,	defaultGwDat.IABLGwDat.gw_iabl_sk1);
						CheckGW(this.textBox_gw_iabl_skl2,					mygwdat.IABLGwDat.gw_iabl_sk2,	defaultGwDat.IABLGwDat.gw_iabl_sk2);
						CheckGW(this.textBox_gw_iabl_vde751_skl1,			mygwdat.IABLGwDat.gw_iabl_sk1_751,	defaultGwDat.IABLGwDat.gw_iabl_sk1_751);
						CheckGW(this.textBox_gw_iabl_vde751_skl2,			mygwdat.IABLGwDat.gw_iabl_sk2_751,	defaultGwDat.IABLGwDat.gw_iabl_sk2_751);
						CheckGW(this.textBox_gw_iabl_vde751_anm_1_3,			mygwdat.IABLGwDat.gw_iabl_751_anm_1_3,	defaultGwDat.IABLGwDat.gw_iabl_751_anm_1_3);
						CheckGW(this.textBox_gw_iabl_vde751_anm_2,			mygwdat.IABLGwDat.gw_iabl_751_anm_2,	defaultGwDat.IABLGwDat.gw_iabl_751_anm_2);
						CheckGW(this.textBox_gw_iabl_pabl_bf_ac,	mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac,	defaultGwDat.IABLGwDat.gw_iabl_pabl_bf_ac);
						CheckGW(this.textBox_gw_iabl_pabl_cf_ac,	mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac,	defaultGwDat.IABLGwDat.gw_iabl_pabl_cf_ac);
						
						this.textBox_gw_iabl_skl1.Text				= mygwdat.IABLGwDat.gw_iabl_sk1.ToString("##0.##");
						this.textBox_gw_iabl_skl2.Text				= mygwdat.IABLGwDat.gw_iabl_sk2.ToString("##0.##");
						this.textBox_gw_iabl_vde751_skl1.Text		= mygwdat.IABLGwDat.gw_iabl_sk1_751.ToString("##0.##");
						this.textBox_gw_iabl_vde751_skl2.Text		= mygwdat.IABLGwDat.gw_iabl_sk2_751.ToString("##0.##");
						this.textBox_gw_iabl_vde751_anm_1_3.Text	= mygwdat.IABLGwDat.gw_iabl_751_anm_1_3.ToString("##0.##");
						this.textBox_gw_iabl_vde751_anm_2.Text	= mygwdat.IABLGwDat.gw_iabl_751_anm_2.ToString("##0.##");
						this.textBox_gw_iabl_pabl_bf_ac.Text	= mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac.ToString("##0.##");
						this.textBox_gw_iabl_pabl_cf_ac.Text	= mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac.ToString("##0.##");
					
						//Focus
						this.textBox_gw_iabl_skl1.Focus();
						break;
					#endregion
					
					#region IB	
					// Only three fields here. The first box gets the focus after all texts are
					// written.
					case 4:
					
						//Color
						this.textBox_gw_ib_id_skl1.BackColor			= Color.White;
						this.textBox_gw_ib_id_skl2.BackColor			= Color.White;
						this.textBox_gw_ib.BackColor					= Color.White;
			
						CheckGW(this.textBox_gw_ib_id_skl1,				mygwdat.IBGwDat.gw_ib_sk1,	defaultGwDat.IBGwDat.gw_ib_sk1);
						CheckGW(this.textBox_gw_ib_id_skl2,				mygwdat.IBGwDat.gw_ib_sk2,	defaultGwDat.IBGwDat.gw_ib_sk2);
						CheckGW(this.textBox_gw_ib,						mygwdat.IBGwDat.gw_ib,	defaultGwDat.IBGwDat.gw_ib);
						
						this.textBox_gw_ib_id_skl1.Text					= mygwdat.IBGwDat.gw_ib_sk1.ToString("##0.##");
						this.textBox_gw_ib_id_skl2.Text					= mygwdat.IBGwDat.gw_ib_sk2.ToString("##0.##");
						this.textBox_gw_ib.Text							= mygwdat.IBGwDat.gw_ib.ToString("##0.##");
						
						//Focus
						this.textBox_gw_ib_id_skl1.Focus();
						break;
					#endregion
					
					#region Funktion
					// There are four fault-current fields, two of them for the 751 variants. Each
					// is checked against its own default.
					case 5:
						//Color
						this.textBox_gw_funkt_skl1.BackColor			= Color.White;
						this.textBox_gw_funkt_skl2.BackColor			= Color.White;
						this.textBox_gw_funkt_vde751_skl1.BackColor		= Color.White;
						this.textBox_gw_funkt_vde751_skl2.BackColor		= Color.White;


						CheckGW(this.textBox_gw_funkt_skl1,				mygwdat.FunktGwDat.gw_ifehler_sk1,	defaultGwDat.FunktGwDat.gw_ifehler_sk1);
						CheckGW(this.textBox_gw_funkt_skl2,				mygwdat.FunktGwDat.gw_ifehler_sk2,	defaultGwDat.FunktGwDat.gw_ifehler_sk2);
						CheckGW(this.textBox_gw_funkt_vde751_skl1,		mygwdat.FunktGwDat.gw_ifehler_sk1_751,	defaultGwDat.FunktGwDat.gw_ifehler_sk1_751);
						CheckGW(this.textBox_gw_funkt_vde751_skl2,		mygwdat.FunktGwDat.gw_ifehler_sk2_751,	defaultGwDat.FunktGwDat.gw_ifehler_sk2_751);
								
						this.textBox_gw_funkt_skl1.Text					= mygwdat.FunktGwDat.gw_ifehler_sk1.ToString("##0.##"); 
						this.textBox_gw_funkt_skl2.Text					= mygwdat.FunktGwDat.gw_ifehler_sk2.ToString("##0.##"); 
						this.textBox_gw_funkt_vde751_skl1.Text			= mygwdat.FunktGwDat.gw_ifehler_sk1_751.ToString("##0.##"); 
						this.textBox_gw_funkt_vde751_skl2.Text			= mygwdat.FunktGwDat.gw_ifehler_sk2_751.ToString("##0.##"); 
					
						//Focus
						this.textBox_gw_funkt_skl1.Focus();
						break;
					#endregion
					
					#region Pelv
					// The single voltage field uses "#0.#", so 24.56 shows as "24.6".
					case 6:
						//Color
						this.textBox_gw_upe.BackColor					= Color.White;
					
						CheckGW(this.textBox_gw_upe,					mygwdat.PelvGwDat.gw_pelv_upe,	defaultGwDat.PelvGwDat.gw_pelv_upe);
						
						this.textBox_gw_upe.Text						= mygwdat.PelvGwDat.gw_pelv_upe.ToString("#0.#"); 
						//Focus
						this.textBox_gw_upe.Focus();
						break;
					#endregion
					#region Kabel
					// No CheckGW call is made in this case; the texts come straight from
					// KabelGwDat. The resistance uses "#0.###", the length "##0.#" and the
					// cross-section "#0.#".
					case 7:
						//Color
						this.textBox_gw_rleitung.BackColor				= Color.White;
						this.textBox_gw_leit_laenge.BackColor			= Color.White;
						this.textBox_gw_leit_quersch.BackColor			= Color.White;
															
						this.textBox_gw_rleitung.Text		= mygwdat.KabelGwDat.gw_kabel_rleitung.ToString("#0.###"); 
						this.textBox_gw_leit_laenge.Text	= mygwdat.KabelGwDat.gw_kabel_leit_laenge.ToString("##0.#"); 
						this.textBox_gw_leit_quersch.Text	= mygwdat.KabelGwDat.gw_kabel_leit_quersch.ToString("#0.#");
                        // The conductor count is formatted with "#0" and no decimals, so 3 shows
                        // as "3".
                        this.textBox_gw_anz_leiter.Text = mygwdat.KabelGwDat.gw_kabel_anz_leiter.ToString("#0");
						//Focus
						this.textBox_gw_rleitung.Focus();
						break;
						#endregion
					#region Sys
					// Version and serial number come from a fresh GerVersDat returned by
					// MainForm.myDaten. The new instance created on the line below is replaced at
					// once.
					case 9:
						//Daten holen
						GerVersDat	gerVersDat	= new GerVersDat();
						gerVersDat = MainForm.myDaten.GetGerVersDat();
						
						//Color
						this.textBox_sys_ger_vers.BackColor				= Color.White;
						this.textBox_sys_ger_snr.BackColor				= Color.White;
						this.textBox_gw_test_zeit.BackColor				= Color.White;
						this.textBox_gw_sabsch_zeit.BackColor			= Color.White;
						this.textBox_gw_r_stecker_konst.BackColor		= Color.White;

						// The version bytes are turned into display text by ByteArrayToString.
						this.textBox_sys_ger_vers.Text					= MainForm.myDaten.ByteArrayToString(gerVersDat.s_vers);
					
						// The serial number box stays editable if the first serial byte is 0 or
						// passwort_status equals 2. Otherwise it is disabled and read-only, and
						// the focus moves to the test time box.
						if (gerVersDat.s_nr[0] == 0 || MainForm.passwort_status==2)
						{//Ger ohne Nr				
							//Text-Box aktivieren
							this.textBox_sys_ger_snr.Enabled			= true;
							this.textBox_sys_ger_snr.ReadOnly			= false;
							this.textBox_sys_ger_snr.Focus();
						}
						else
						{//Ger mit NR
							//Text-Box deaktivieren
							this.textBox_sys_ger_snr.Enabled			= false;
							this.textBox_sys_ger_snr.ReadOnly			= true;
							//Focus
							this.textBox_gw_test_zeit.Focus();
						}
						// The serial number text is set in both branches, so a locked box still
						// shows the stored number.
						this.textBox_sys_ger_snr.Text					= MainForm.myDaten.ByteArrayToString(gerVersDat.s_nr);

						// The two time values use "##0" with no decimals, so 30.6 shows as "31".
						// The plug constant uses "#0.###" and keeps up to three decimals.
						this.textBox_gw_test_zeit.Text					= mygwdat.SysGwDat.gw_test_zeit.ToString("##0");
						this.textBox_gw_sabsch_zeit.Text				= mygwdat.SysGwDat.gw_sabsch_zeit.ToString("##0");
						this.textBox_gw_r_stecker_konst.Text			= mygwdat.SysGwDat.gw_r_stecker_konst.ToString("#0.###");
										
						// The radio buttons reflect IniConfig.SystemEinstellung, not a field of
						// mygwdat.
						SetRadioButtonSysEinstellung(	IniConfig.SystemEinstellung);
						break;
						#endregion
					#region update
                    // This case uses neither mygwdat nor the defaults. It ticks the two check
                    // boxes from status bits 64 (0x40) and 128 (0x80).
                    case 10:
						
                        this.checkBox_nullkalibr.Checked        = MainForm.myDaten.CheckSysStatus(64);
						//Vergleicht den Bit von jeder Maske
                        this.checkBox_sondenkalibr.Checked      = MainForm.myDaten.CheckSysStatus(128);
						
						// Both the input and save buttons are disabled and hidden. Nothing in this
						// method makes them visible again.
						this.gradientFilledButton_eingabe.Enabled	= false;
						this.gradientFilledButton_eingabe.Visible	= false;
						this.gradientFilledButton_save.Enabled		= false;
						this.gradientFilledButton_save.Visible		= false;
						
						break;
						#endregion
					// Index 8 lands here along with unknown indexes. Apart from
					// SetButtonBackEingabeSaveInfo at the top, nothing on the form changes.
					default:
						break;
				}
			}
			catch(Exception)
			{
			}
			
		}


		

	}
}
