/*
 * Holds one menu function as read from the Funktionen table: its names, group number, use counts,
 * favourite state and access rights. It writes per-user use counts and favourite ranks back to the
 * STAMM catalog. The two static loaders build instances for a user group or for one user and one
 * function number. The constructor each loader calls decides whether BenutzerNr or the group
 * number is set; the other stays -1. Use counts grow in memory through incUseCounter, and only the
 * session's increment reaches the table when saveUseCounter runs. setFavorit appends new
 * favourites after the user's highest rank and shifts later ranks down on removal, while
 * MenueContainer closes the same gap in memory.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data;

using De.BradeFen.CommonLib.Objects;

using De.BradeFen.DBCoreLib;

namespace De.BradeFen.ApoCDGUILib.Objects
{
	/// <summary>
	/// Implements IComparable by use counter, so sorting an array of these orders menu entries by
	/// how often they were used; the direction comes from the static order field.
	/// </summary>
	public class MenueFunktion : IComparable
	{

		#region Anfang Konstanten-Verwaltung

		/// <summary>
		/// Group numbers are compared with funcGrpNr, the value loaded from the database; most
		/// function numbers below sit just above the group number they follow, such as 100001 after
		/// 100000.
		/// </summary>
		public const int FUNC_GRP_NR_APORADAR = 0;
		public const int FUNC_GRP_NR_TOP10 = 1;
		public const int FUNC_GRP_NR_FAVORITEN = 2;
		public const int FUNC_GRP_NR_RX360_PLUS = 20000;
		public const int FUNC_GRP_NR_EINSTELLUNGEN = 100000;
		public const int FUNC_GRP_NR_STAMMDATEN = 200000;
		public const int FUNC_GRP_NR_KUNDENSERVICE = 300000;
		public const int FUNC_GRP_NR_RECHERCHE = 400000;
		public const int FUNC_GRP_NR_STAT_ARZT = 510000;
		public const int FUNC_GRP_NR_STAT_APO = 520000;
		public const int FUNC_GRP_NR_STAT_BETRIEB = 530000;
		public const int FUNC_GRP_NR_STAT_KASSE = 540000;
		public const int FUNC_GRP_NR_STAT_RENNER = 550000;
		public const int FUNC_GRP_NR_APOINFODIENST = 600000;
		public const int FUNC_GRP_NR_APOPLANER = 700000;
		public const int FUNC_GRP_NR_INFO_HILFE = 800000;
		public const int FUNC_GRP_NR_EPO = 900000;


		/// <summary>
		/// A check on funcNr can only match when the value equals a FuncNr stored in Funktionen;
		/// declaration order does not follow value order, as 200009 is declared after 200011.
		/// </summary>
		public const int FUNC_NR_APORADAR = 10001;

		public const int FUNC_NR_RX_360_PLUS = 20001;

		public const int FUNC_NR_ALLG_EINSTELLUNGEN = 100001;
		public const int FUNC_NR_ZUGRIFFSRECHTE = 100002;
		public const int FUNC_NR_WECHSELN_DES_BENUTZERS = 100003;
		public const int FUNC_NR_SPERREN_DER_GUI = 100004;
		public const int FUNC_NR_ONLINE_KEY_HAUSINTERN = 100005;

		public const int FUNC_NR_APOTHEKEN_GRUPPEN = 200001;
		public const int FUNC_NR_AERZTEDATENBANK = 200002;
		public const int FUNC_NR_AERZTE_GRUPPEN = 200003;
		public const int FUNC_NR_BETRIEBSSTAETTEN_DATENBANK = 200004;
		public const int FUNC_NR_BETRIEBSSTAETTENGRUPPEN = 200005;
		public const int FUNC_NR_KUNDENDATENBANK = 200006;
		public const int FUNC_NR_KUNDENGRUPPEN = 200007;
		public const int FUNC_NR_DATENBESTAENDE_LOESCHEN_ANZEIGEN = 200008;
		public const int FUNC_NR_DATENSICHERUNG = 200010;
		public const int FUNC_NR_IMPORT_AVP_DATEN = 200011;
		public const int FUNC_NR_TRANSFER_DER_DATEN = 200009;

		public const int FUNC_NR_GEBURTSTAGS_LISTE = 300001;
		public const int FUNC_NR_ZUZAHLUNG = 300003;
		public const int FUNC_NR_KUNDENAKTE = 300005;
		public const int FUNC_NR_ZUZAHLUNG_AVP = 300006;

		public const int FUNC_NR_REZEPTRECHERCHE = 400001;
		public const int FUNC_NR_REZEPT_MEMOS = 400002;
		public const int FUNC_NR_RETAX_MANAGEMENT = 400003;
		public const int FUNC_NR_HOCHPREIS_ARZNEIM = 400004;
		public const int FUNC_NR_REZEPTRECHERCHE_APOABGLEICH = 400005;
		public const int FUNC_NR_BESTANDSABGLEICH = 400006;
		public const int FUNC_NR_CSV_BESTANDSABGLEICH = 400007;
		public const int FUNC_NR_REZEPTRECHERCHE_AVP = 400008;

		public const int FUNC_NR_IMPORT_ANALYSE = 520004;
		public const int FUNC_NR_KATEGORIESIERUNG = 520008;
		public const int FUNC_NR_IMPORT_ANALYSE_2019 = 520009;
		public const int FUNC_NR_NVV_FAKTOR_ANALYSE = 520010;
		public const int FUNC_NR_HERSTELLERRABATTE = 520011;
		public const int FUNC_NR_MWST_UEBERSICHT = 520012;

		public const int FUNC_NR_ABRECHNUNG_ONLINE = 600001;
		public const int FUNC_NR_APO_KORREKTUR = 600002;
		public const int FUNC_NR_EINLIEFERUNGS_UEBERSICHT = 600003;
		public const int FUNC_NR_PREISHISTORIE = 600005;
		public const int FUNC_NR_RABATT_VERTRAGS_PRUEFUNG = 600006;
		public const int FUNC_NR_REZEPTRECHERCHE_ONLINE = 600007;
		public const int FUNC_NR_SOFTWARE_UPDATE = 600008;
		public const int FUNC_NR_ZUZAHLUNG_ONLINE = 600009;
		public const int FUNC_NR_BLUTZUCKER_TESTSTREIFEN = 600010;
		public const int FUNC_NR_RESTZAHLUNGS_INFO = 600011;
		public const int FUNC_NR_PARENTERALIA_VERWURF = 600012;
		public const int FUNC_NR_RUECKLAEUFER = 600013;
		public const int FUNC_NR_ANLAGE_DER_BERICHTIGUNGEN = 600014;

		public const int FUNC_NR_APO_PLANER = 700001;
		public const int FUNC_NR_APOABGLEICH = 700002;
		public const int FUNC_NR_PFLHIMI_DIGITAL = 700003;
		public const int FUNC_NR_APOTRESOR = 700004;
		public const int FUNC_NR_APOCASH = 700006;
		public const int FUNC_NR_NARZ_AVN_APP_REGISTRIERUNG = 700007;
		public const int FUNC_NR_PFLEGE_HILFSMITTEL_ABRECHNUNG_ABRUFEN = 700008;
		public const int FUNC_NR_KV_DIGITAL = 700009;
		public const int FUNC_NR_VERRECHNETE_ZAHLUNGEN_ABRUFEN = 700010;
		public const int FUNC_NR_EASY_FAKTURA = 700011;
		public const int FUNC_NR_EASYTAX = 700012;
		public const int FUNC_NR_BELEGERFASSUNG = 700013;
		public const int FUNC_NR_MEDCHECK = 700014;
		public const int FUNC_NR_EASYTAX_REZEPTKONTROLLE = 700015;
		public const int FUNC_NR_DAUERVERORDNUNGEN = 700016;

		public const int FUNC_NR_NEUIGKEITEN = 800001;
		public const int FUNC_NR_HOME_PAGE = 800002;
		public const int FUNC_NR_DOWNLOAD = 800003;
		public const int FUNC_NR_FERNWARTUNG = 800004;
		public const int FUNC_NR_ONLINE_UPDATE = 800005;
		public const int FUNC_NR_ABHOLTERMINE = 800006;
		public const int FUNC_NR_HILFE_HANDBUCH = 800007;
		public const int FUNC_NR_HOTLINE = 800008;
		public const int FUNC_NR_IMPRESSUM_LIZENZ = 800009;
		public const int FUNC_NR_SCHULUNGSVIDEOS = 800010;
		public const int FUNC_NR_WEB_LINKS = 800011;
		public const int FUNC_NR_ARBEITSHILFEN_ZUR_REZEPTBEDRUCKUNG = 800012;

		public const int FUNC_NR_eREZEPT_INFORMATIONEN = 900001;
		public const int FUNC_NR_eREZEPT_RECHERCHE = 900002;
		public const int FUNC_NR_eMANAGER = 900003;
		public const int FUNC_NR_ePOSTFACH = 900004;
		public const int FUNC_NR_EREZEPT_WISSEN = 900006;
		public const int FUNC_NR_EREZEPT_EINLIEFERUNGS_ABGLEICH = 900007;
		public const int FUNC_NR_EREZEPT_DATENSICHERUNG_TA7 = 900008;
		public const int FUNC_NR_VERGLEICH_M16_VS_EREZEPTE = 900009;

		#endregion Ende Konstanten-Verwaltung

		/// <summary>
		/// Static and shared, so IsHilfeTextAvailable gives the same answer for every function.
		/// </summary>
		private static readonly bool isHilfeTextAvailable = true;
		//=======================================================================================
		#region Anfang Attribut-Verwaltung

		private int funcNr;
		private string funcNameShort;
		private string funcNameLong;
		private string beschreibung;
		private int funcGrpNr;
		/// <summary>
		/// Total uses as this object sees them; both loaders set it to -1, and incUseCounter adds
		/// to it without writing it anywhere itself.
		/// </summary>
		private int useCounter;
		/// <summary>
		/// Uses since the last successful save; starts at 0, and saveUseCounter writes it to the
		/// table as a delta and then resets it.
		/// </summary>
		private int sessionUseCount;
		/// <summary>
		/// Set to -1 by the group constructor; every Favoriten and FuncNrUseCount query is keyed by
		/// it, so such objects act on user number -1.
		/// </summary>
		private int benutzerNr;
		private bool isFavorit;
		/// <summary>
		/// Position among the user's favourites; both loaders set it to -1, and it becomes 0 once a
		/// favourite is removed.
		/// </summary>
		private int rang;
		private bool isApothekenSpezifisch;
		/// <summary>
		/// Set to -1 by the user constructor.
		/// </summary>
		private int benutzergruppenNr;

		/// <summary>
		/// Built in both constructors from the function number, the exec flag and either the user
		/// or the group number.
		/// </summary>
		private ZugriffsrechtsInfo zugriffsrechtsInfo;

		/// <summary>
		/// Static, so one direction holds for every CompareTo call on every instance.
		/// </summary>
		private static SortOrder order = SortOrder.Ascending;


		//=======================================
		public MenueFunktion(int funcNr, string funcNameShort, string funcNameLong, string beschreibung, int funcGrpNr, int useCounter,
							 int benutzerNr, bool isExec, bool isFavorit, int rang, bool isApothekenSpezifisch)
		{
			this.funcNr = funcNr;
			this.funcNameShort = funcNameShort;
			this.funcNameLong = funcNameLong;
			this.beschreibung = beschreibung;
			this.funcGrpNr = funcGrpNr;
			this.useCounter = useCounter;
			this.benutzerNr = benutzerNr;
			this.isFavorit = isFavorit;
			this.rang = rang;
			this.isApothekenSpezifisch = isApothekenSpezifisch;

			// The user form leaves the group number at -1 and hands benutzerNr to the rights
			// object.
			this.benutzergruppenNr = -1;
			this.zugriffsrechtsInfo = new ZugriffsrechtsInfo(funcNr, benutzerNr, isExec);
		}
		public MenueFunktion(int funcNr, string funcNameShort, string funcNameLong, string beschreibung, int funcGrpNr, int useCounter,
							 bool isExec, bool isFavorit, int rang, bool isApothekenSpezifisch, int benutzergruppenNr)
		{
			this.funcNr = funcNr;
			this.funcNameShort = funcNameShort;
			this.funcNameLong = funcNameLong;
			this.beschreibung = beschreibung;
			this.funcGrpNr = funcGrpNr;
			this.useCounter = useCounter;

			// The group form leaves benutzerNr at -1, so per-user table writes through this object
			// use -1 as the user number.
			this.benutzerNr = -1;
			this.isFavorit = isFavorit;
			this.rang = rang;
			this.isApothekenSpezifisch = isApothekenSpezifisch;
			this.benutzergruppenNr = benutzergruppenNr;
			// The argument order (int, bool, int) differs from the user constructor's (int, int,
			// bool), which selects the group overload of ZugriffsrechtsInfo.
			this.zugriffsrechtsInfo = new ZugriffsrechtsInfo(funcNr, isExec, benutzergruppenNr);
		}

		public int FuncNr
		{
			get { return funcNr; }
		}

		public string FuncNameShort
		{
			get { return funcNameShort; }
		}

		public string FuncNameLong
		{
			get { return funcNameLong; }
		}

		/// <summary>
		/// Falls back to the short name only when the long name is exactly the empty string; e.g.
		/// long "" and short "Abc" gives "Abc". Both loaders already replace a NULL long name with
		/// the short one in SQL.
		/// </summary>
		public string Bezeichnung
		{
			get { return (funcNameLong.Equals("")) ? funcNameShort : funcNameLong; }
		}

		public string Beschreibung
		{
			get { return beschreibung; }
		}

		public bool IsHilfeTextAvailable
		{
			get { return MenueFunktion.isHilfeTextAvailable; }
		}

		public int FuncGrpNr
		{
			get { return funcGrpNr; }
		}

		public int UseCounter
		{
			get { return useCounter; }
			set { useCounter = value; }
		}

		public int SessionUseCount
		{
			get { return sessionUseCount; }
			set { sessionUseCount = value; }
		}

		public int BenutzerNr
		{
			get { return benutzerNr; }
		}

		public bool IsFavorit
		{
			get { return isFavorit; }
		}

		public int Rang
		{
			get { return rang; }
			// The setter changes memory only; updateRang also writes the Favoriten row.
			set { rang = value; }
		}

		public bool IsApothekenSpezifisch
		{
			get { return isApothekenSpezifisch; }
		}

		public ZugriffsrechtsInfo ZugriffsrechtsInfo
		{
			get { return zugriffsrechtsInfo; }
		}

		/// <summary>
		/// True when the loaded group is one of the online groups or the function number is on the
		/// list. The two tests are independent, so FUNC_NR_DOWNLOAD (800003) is online whatever its
		/// group. FUNC_NR_HILFE_HANDBUCH (800007) is offline unless its loaded group is one of the
		/// online ones.
		/// </summary>
		public bool IsOnlineFunktion
		{
			get
			{
				return (
					funcGrpNr == FUNC_GRP_NR_EPO
					|| funcGrpNr == FUNC_GRP_NR_APOINFODIENST
					|| funcGrpNr == FUNC_GRP_NR_APOPLANER
					|| funcGrpNr == FUNC_GRP_NR_EPO
					|| funcNr == FUNC_NR_APO_PLANER
					|| funcNr == FUNC_NR_APOCASH
					|| funcNr == FUNC_NR_APOABGLEICH
					|| funcNr == FUNC_NR_APORADAR
					|| funcNr == MenueFunktion.FUNC_NR_EASY_FAKTURA
					|| funcNr == FUNC_NR_TRANSFER_DER_DATEN
					|| funcNr == FUNC_NR_KUNDENAKTE
					|| funcNr == FUNC_NR_HOCHPREIS_ARZNEIM
					|| funcNr == FUNC_NR_REZEPTRECHERCHE_APOABGLEICH
					|| funcNr == FUNC_NR_BESTANDSABGLEICH
					|| funcNr == FUNC_NR_CSV_BESTANDSABGLEICH
					|| funcNr == FUNC_NR_IMPORT_ANALYSE_2019
					|| funcNr == FUNC_NR_NVV_FAKTOR_ANALYSE
					|| funcNr == FUNC_NR_HERSTELLERRABATTE
					|| funcNr == FUNC_NR_APOTRESOR
					|| funcNr == FUNC_NR_DOWNLOAD
					|| funcNr == FUNC_NR_ONLINE_UPDATE
					|| funcNr == FUNC_NR_ABHOLTERMINE
					|| funcNr == FUNC_NR_SCHULUNGSVIDEOS
				);
			}
		}

		/// <summary>
		/// Exact complement, so adding a function to the online list removes it from the offline
		/// set.
		/// </summary>
		public bool IsOfflineFunktion
		{
			get { return !IsOnlineFunktion; }
		}

		/// <summary>
		/// Same field as ZugriffsrechtsInfo but writable; replacing it changes the rights that
		/// every isZugriffsberechtigt check reads.
		/// </summary>
		public ZugriffsrechtsInfo ZugriffsrechtsInfo1
		{
			get => zugriffsrechtsInfo;
			set => zugriffsrechtsInfo = value;
		}

		#endregion Ende Attribut-Verwaltung

		/// <summary>
		/// Inserted between the SQL fragments of the static loaders; it only formats the statement
		/// text.
		/// </summary>
		private static string NL = "\n";
		//=======================================================================================
		#region Anfang Methoden

		public override string ToString()
		{
			// Same rule as Bezeichnung, so controls that display objects through ToString show the
			// long name when one is present.
			return (funcNameLong.Equals("")) ? funcNameShort : funcNameLong;
		}

		public void incUseCounter()
		{
			// Both counters grow together: useCounter serves sorting and display within the
			// session, and sessionUseCount is the amount still owed to the table.
			this.useCounter += 1;
			sessionUseCount += 1;
		}

		public void saveUseCounter()
		{
			// After no use, or right after a successful save, there is nothing to write, so no
			// connection is opened.
			if (sessionUseCount == 0)
				return;

			// The update adds the delta to an existing row, and the insert creates a row with the
			// delta as its starting value. A failed existence check reads as no row and leads to
			// an insert. Example: stored 10 and two uses this session, so the update stores 12 and
			// sessionUseCount returns to 0.
			if (isExistingUseCountEintragInTabelleFuncNrUseCount())
				UpdateUseCount();
			else
				InsertUseCount();
		}

		private void InsertUseCount()
		{
			SqlConnection conn = null;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				conn.Open();
				SqlCommand dbCommand = conn.CreateCommand();
				dbCommand.CommandTimeout = 240;
				// VALUES without a column list fills columns by position, so user, function and
				// count must match the table's column order.
				dbCommand.CommandText = "INSERT INTO FuncNrUseCount VALUES (@benutzerNr, @funcNr, @sessionUseCount)";
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@funcNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@sessionUseCount", SqlDbType.Int);
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Parameters["@funcNr"].Value = funcNr;
				dbCommand.Parameters["@sessionUseCount"].Value = sessionUseCount;
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				// Reset only after the insert succeeded; on an error the delta stays, so a later
				// saveUseCounter writes it again.
				sessionUseCount = 0;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

		private void UpdateUseCount()
		{
			SqlConnection conn = null;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				conn.Open();
				SqlCommand dbCommand = conn.CreateCommand();
				dbCommand.CommandTimeout = 240;
				// Adds rather than overwrites, so counts already stored for this user and function
				// from earlier sessions are kept.
				dbCommand.CommandText = "UPDATE FuncNrUseCount SET UseCounter = (UseCounter + @sessionUseCount) WHERE BenutzerNr = @benutzerNr AND FuncNr = @funcNr";
				dbCommand.Parameters.Add("@sessionUseCount", SqlDbType.Int);
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@funcNr", SqlDbType.Int);
				dbCommand.Parameters["@sessionUseCount"].Value = sessionUseCount;
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Parameters["@funcNr"].Value = funcNr;
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
				sessionUseCount = 0;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

		private bool isExistingUseCountEintragInTabelleFuncNrUseCount()
		{
			SqlConnection conn = null;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				conn.Open();
				SqlCommand dbCommand = conn.CreateCommand();
				dbCommand.CommandTimeout = 240;
				dbCommand.CommandText = "SELECT COUNT(*) AS Anzahl " +
								  "FROM " +
								  " FuncNrUseCount " +
								  "WHERE " +
								  "BenutzerNr = @benutzerNr AND FuncNr = @funcNr";
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@funcNr", SqlDbType.Int);
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Parameters["@funcNr"].Value = funcNr;
				dbCommand.Prepare();
				int anzahl = Convert.ToInt32(dbCommand.ExecuteScalar());
				// Exactly one row counts as present; zero gives false, and so does any other
				// count.
				return anzahl == 1;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				// A query error reads as no row, which sends saveUseCounter down the insert path.
				return false;
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

		//=======================================
		public override bool Equals(object obj)
		{
			// Compares the loaded data and the use counter but not sessionUseCount,
			// benutzergruppenNr or the rights object, so two objects with different rights can
			// still be equal.
			if (obj == null || GetType() != obj.GetType())
				return false;

			MenueFunktion mfObj = (MenueFunktion)obj;
			return (funcNr == mfObj.FuncNr &&
					funcNameShort.Equals(mfObj.FuncNameShort) &&
					funcNameLong.Equals(mfObj.FuncNameLong) &&
					beschreibung.Equals(mfObj.Beschreibung) &&
					funcGrpNr == mfObj.funcGrpNr &&
					useCounter == mfObj.UseCounter &&
					benutzerNr == mfObj.BenutzerNr &&
					isFavorit == mfObj.IsFavorit &&
					rang == mfObj.Rang &&
					isApothekenSpezifisch == mfObj.isApothekenSpezifisch);
		}

		//=======================================
		public override int GetHashCode()
		{
			// Uses only funcNr, which Equals also compares, so equal objects always share a hash;
			// changing useCounter or rang does not move an object between hash buckets.
			return funcNr;
		}

		//=======================================
		public int CompareTo(Object obj)
		{
			// obj must be a MenueFunktion, since the cast throws for anything else. Example: this
			// has 3 uses and obj has 5, so Ascending returns a negative value (this first) and
			// Descending a positive one. A value outside the enum sorts as Ascending.
			switch (order)
			{
				case SortOrder.Ascending:
					return this.useCounter.CompareTo(((MenueFunktion)obj).useCounter);
				case SortOrder.Descending:
					return ((MenueFunktion)obj).useCounter.CompareTo(this.useCounter);
				default:
					return this.useCounter.CompareTo(((MenueFunktion)obj).useCounter);
			}
		}

		//=======================================
		public void setFavorit(bool isFavorit)
		{
			// The field changes at once; a failed insert or delete below sets it back to what the
			// table still holds, and writes the error to the console.
			this.isFavorit = isFavorit;
			// Read before any write, so only a real difference between the requested state and the
			// table leads to a write; a failed query reads as no row.
			bool isExistingFavoritEintragInTabelleFavoriten = isFavoritEintragInDatenbankVorhanden();

			if (isFavorit == true)
			{
				if (isExistingFavoritEintragInTabelleFavoriten == false)
				{
					// Appends after the user's highest rank: ranks 1 to 3 give 4. With no
					// favourites the result is 1, because the SQL turns a missing maximum into 0.
					this.rang = getNextFavoritenRang();
					insertFavorit();
				}
			}
			else
			{
				// Requesting the state the table already holds changes only the field and leaves
				// the rank as it was.
				if (isExistingFavoritEintragInTabelleFavoriten == true)
				{
					deleteFavorit();
					// deleteFavorit sets isFavorit back to true on failure, so the rank is cleared
					// only after a committed delete. It has to be cleared after the call, because
					// deleteFavorit uses the old rank to shift the others.
					if (!this.isFavorit)
						this.Rang = 0;
				}
			}
		}

		/// <summary>
		/// Same exactly-one-row rule as the use-count check, applied to Favoriten.
		/// </summary>
		private bool isFavoritEintragInDatenbankVorhanden()
		{
			SqlConnection conn = null;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				conn.Open();
				SqlCommand dbCommand = conn.CreateCommand();
				dbCommand.CommandTimeout = 240;
				dbCommand.CommandText = "SELECT COUNT(*) AS Anzahl " +
								  "FROM " +
								  " Favoriten " +
								  "WHERE " +
								  "BenutzerNr = @benutzerNr AND FuncNr = @funcNr";
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@funcNr", SqlDbType.Int);
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Parameters["@funcNr"].Value = funcNr;
				dbCommand.Prepare();
				int anzahl = Convert.ToInt32(dbCommand.ExecuteScalar());
				return anzahl == 1;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				return false;
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

		private void deleteFavorit()
		{
			SqlConnection conn = null;
			SqlCommand dbCommand = null;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				dbCommand = conn.CreateCommand();
				conn.Open();
				// The delete and the rank shift share one transaction, so the user's ranks change
				// together or, without the commit, not at all.
				SqlTransaction dbTrans = conn.BeginTransaction();
				dbCommand.Transaction = dbTrans;
				dbCommand.CommandText = "DELETE Favoriten WHERE BenutzerNr = @benutzerNr AND FuncNr = @funcNr";
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@funcNr", SqlDbType.Int);
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Parameters["@funcNr"].Value = funcNr;
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();

				// Closes the gap left by this.rang: ranks 1, 2, 3, 4 with 2 removed become 1, 2,
				// 3. The parameters are cleared first because the reused command needs a different
				// set.
				dbCommand.CommandText = "UPDATE Favoriten SET Rang = (Rang -1) WHERE BenutzerNr = @benutzerNr AND Rang > @rang";
				dbCommand.Parameters.Clear();
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@rang", SqlDbType.Int);
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Parameters["@rang"].Value = this.rang;
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();

				dbTrans.Commit();
				// Only after the commit do the in-memory favourites close their rank gap, so a
				// failed delete leaves them as the table has them.
				MenueContainer.getInstance().normalisiereFavoritenRang(this.Rang);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				// Failure means the row is still in the table, so the object stays a favourite and
				// setFavorit keeps its rank.
				this.isFavorit = true;
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

		private void insertFavorit()
		{
			SqlConnection conn = null;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				conn.Open();
				SqlCommand dbCommand = conn.CreateCommand();
				dbCommand.CommandTimeout = 240;
				// Positional VALUES, so user, function and rank must follow the table's column
				// order.
				dbCommand.CommandText = "INSERT Favoriten VALUES (@benutzerNr, @funcNr, @rang)";
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@funcNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@rang", SqlDbType.Int);
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Parameters["@funcNr"].Value = funcNr;
				dbCommand.Parameters["@rang"].Value = rang;
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				// No row is stored, so the object is no favourite either.
				this.isFavorit = false;
				this.rang = 0;
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

		private int getNextFavoritenRang()
		{
			// When the maximum query fails it returns -1, which makes the next rank 0.
			return getMaxFavoritenRang() + 1;
		}

		public int getMaxFavoritenRang()
		{
			SqlConnection conn = null;
			int maxFavoritenRang = -1;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				conn.Open();
				SqlCommand dbCommand = conn.CreateCommand();
				dbCommand.CommandTimeout = 240;
				// IsNull turns the NULL maximum of a user without favourites into 0; -1 comes back
				// only when the query throws.
				dbCommand.CommandText = "SELECT Convert(Int, IsNull(MAX(Rang), 0)) AS Anzahl " +
								  "FROM " +
								  " Favoriten " +
								  "WHERE " +
								  "BenutzerNr = @benutzerNr";
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Prepare();
				maxFavoritenRang = Convert.ToInt32(dbCommand.ExecuteScalar());
				return maxFavoritenRang;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				return maxFavoritenRang;
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

		public void updateRang(int rang)
		{
			// The field is set before the write and kept even if the write fails. If the user has
			// no row for this function, UPDATE matches nothing and no row is created.
			this.rang = rang;
			SqlConnection conn = null;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				conn.Open();
				SqlCommand dbCommand = conn.CreateCommand();
				dbCommand.CommandTimeout = 240;
				dbCommand.CommandText = "UPDATE Favoriten SET Rang = @rang WHERE BenutzerNr = @benutzerNr AND FuncNr = @funcNr";
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@funcNr", SqlDbType.Int);
				dbCommand.Parameters.Add("@rang", SqlDbType.Int);
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Parameters["@funcNr"].Value = funcNr;
				dbCommand.Parameters["@rang"].Value = rang;
				dbCommand.Prepare();
				dbCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

		/// <summary>
		/// Builds one object per function in Funktionen for the given user group, with rights
		/// summed from RechteBenutzerGrp; each object has no user number, use counter -1, no
		/// favourite flag and rank -1.
		/// </summary>
		public static MenueFunktion[] getAlleMenueFunktionenMitZugriffsrechten(int benutzerGrpNr)
		{
			SqlConnection conn = null;
			SqlDataReader myReader = null;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				conn.Open();
				SqlCommand dbCommand = conn.CreateCommand();
				dbCommand.CommandTimeout = 240;
				// The group filter sits in the ON clause, not in WHERE, so functions without a
				// rights row for the group still return with IsExec 0; in WHERE it would drop
				// them. Each flag is summed over the group's rows, so any granting row gives a
				// value above 0.
				dbCommand.CommandText = "SELECT " + NL +
								  "\t      F.FuncNr" + NL +
								  "\t    , F.FuncNameShort" + NL +
								  "     , IsNull(F.FuncNameLong, F.FuncNameShort)  AS FuncNameLong" + NL +
								  "     , IsNull(F.Beschreibung, '')               AS Beschreibung" + NL +
								  "     , F.FuncGrpNr" + NL +
								  "     , IsNull(sum(Convert(int, R.IsExec)),   0) AS IsExec" + NL +
								  "     , IsNull(sum(Convert(int, R.IsRead)),   0) AS IsRead" + NL +
								  "     , IsNull(sum(Convert(int, R.IsWrite)),  0) AS IsWrite" + NL +
								  "     , IsNull(sum(Convert(int, R.IsPrint)),  0) AS IsPrint" + NL +
								  "     , IsNull(sum(Convert(int, R.IsExport)), 0) AS IsExport" + NL +
								  "     , F.IsApothekenSpezifisch" + NL +
								  "  FROM " + NL +
								  "       Funktionen F LEFT OUTER JOIN RechteBenutzerGrp R" + NL +
								  "    ON " + NL +
								  "           F.FuncNr = R.FuncNr " + NL +
								  "       AND BenutzerGrpNr = @benutzerGrpNr" + NL +
								  "GROUP BY " + NL +
								  "\t      F.FuncNr" + NL +
								  "\t    , F.FuncNameShort" + NL +
								  "     , IsNull(F.FuncNameLong, F.FuncNameShort)" + NL +
								  "     , IsNull(F.Beschreibung, '')" + NL +
								  "     , F.FuncGrpNr" + NL +
								  "     , F.IsApothekenSpezifisch";
				dbCommand.Parameters.Add("@benutzerGrpNr", SqlDbType.Int);
				dbCommand.Parameters["@benutzerGrpNr"].Value = benutzerGrpNr;
				dbCommand.Prepare();
				myReader = dbCommand.ExecuteReader();

				// Column ordinals are resolved once before the loop rather than by name for every
				// row.
				int funcNrOrd = myReader.GetOrdinal("FuncNr");
				int funcNameShortOrd = myReader.GetOrdinal("FuncNameShort");
				int funcNameLongOrd = myReader.GetOrdinal("FuncNameLong");
				int beschreibungOrd = myReader.GetOrdinal("Beschreibung");
				int funcGrpNrOrd = myReader.GetOrdinal("FuncGrpNr");
				int isExecOrd = myReader.GetOrdinal("IsExec");
				int isApothekenSpezifischOrd = myReader.GetOrdinal("IsApothekenSpezifisch");

				ArrayList resultList = new ArrayList();
				while (myReader.Read())
				{
					// Group 1 gets exec rights on every function regardless of its rights rows;
					// any other group needs an IsExec sum above 0.
					MenueFunktion func = new MenueFunktion(myReader.GetInt32(funcNrOrd), myReader.GetString(funcNameShortOrd),
						 myReader.GetString(funcNameLongOrd), myReader.GetString(beschreibungOrd), myReader.GetInt32(funcGrpNrOrd),
						 -1, // Use Counter
							(benutzerGrpNr == 1)
								|| (myReader.GetInt32(isExecOrd) > 0),
						 false, // FavoritenFlag
						 -1, // FavoritenRang
							(myReader.GetBoolean(isApothekenSpezifischOrd)),
							 benutzerGrpNr); // BenutzerGruppenNr
					resultList.Add(func);
				}
				// An empty Funktionen table gives an empty array, not null.
				return (MenueFunktion[])resultList.ToArray(typeof(MenueFunktion));
			}
			catch (Exception ex)
			{
				// Errors reach the caller here, whereas the instance methods that write to the
				// tables only log them.
				throw (ex);
			}
			finally
			{
				// The reader is closed before the connection it reads from.
				if (myReader != null)
				{
					myReader.Close();
					myReader.Dispose();
				}

				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}

		/// <summary>
		/// Returns null when funcNr has no row in Funktionen.
		/// </summary>
		public static MenueFunktion getMenueFunktionForFuncNr(int benutzerNr, int funcNr)
		{
			MenueFunktion menueFunktion = null;
			SqlConnection conn = null;
			SqlDataReader myReader = null;
			try
			{
				conn = DBWork.getConnectionForCatalogSTAMM();
				conn.Open();
				SqlCommand dbCommand = conn.CreateCommand();
				dbCommand.CommandTimeout = 240;
				// Joins the rights of every group the user belongs to, and IsExec is summed over
				// all of them, so one granting group is enough. Unlike the group loader, group 1
				// gets no special case here.
				dbCommand.CommandText = "SELECT " + NL +
								  "\t      F.FuncNameShort" + NL +
								  "     , IsNull(F.FuncNameLong, F.FuncNameShort)  AS FuncNameLong" + NL +
								  "     , IsNull(F.Beschreibung, '')               AS Beschreibung" + NL +
								  "     , F.FuncGrpNr" + NL +
								  "     , IsNull(sum(Convert(int, R.IsExec)),   0) AS IsExec" + NL +
								  "     , F.IsApothekenSpezifisch" + NL +
								  "  FROM " + NL +
								  "       Funktionen F LEFT OUTER JOIN RechteBenutzerGrp R" + NL +
								  "    ON " + NL +
								  "           F.FuncNr = R.FuncNr " + NL +
								  "       AND R.BenutzerGrpNr IN (SELECT BenutzerGrpNr FROM BenutzerGrpMitglieder WHERE BenutzerNr = @benutzerNr)" + NL +
								  "WHERE " + NL +
								  "\t      F.FuncNr = @funcNr" + NL +
								  "GROUP BY " + NL +
								  "\t      F.FuncNr" + NL +
								  "\t    , F.FuncNameShort" + NL +
								  "     , IsNull(F.FuncNameLong, F.FuncNameShort)" + NL +
								  "     , IsNull(F.Beschreibung, '')" + NL +
								  "     , F.FuncGrpNr" + NL +
								  "     , F.IsApothekenSpezifisch";
				dbCommand.Parameters.Add("@funcNr", SqlDbType.Int);
				dbCommand.Parameters["@funcNr"].Value = funcNr;
				dbCommand.Parameters.Add("@benutzerNr", SqlDbType.Int);
				dbCommand.Parameters["@benutzerNr"].Value = benutzerNr;
				dbCommand.Prepare();
				myReader = dbCommand.ExecuteReader();

				int funcNameShortOrd = myReader.GetOrdinal("FuncNameShort");
				int funcNameLongOrd = myReader.GetOrdinal("FuncNameLong");
				int beschreibungOrd = myReader.GetOrdinal("Beschreibung");
				int funcGrpNrOrd = myReader.GetOrdinal("FuncGrpNr");
				int isExecOrd = myReader.GetOrdinal("IsExec");
				int isApothekenSpezifischOrd = myReader.GetOrdinal("IsApothekenSpezifisch");
				if (myReader.Read())
				{
					// Built with the user constructor, so the rights object is keyed by the user
					// and the group number stays -1.
					menueFunktion = new MenueFunktion(
							funcNr,
							myReader.GetString(funcNameShortOrd),
							myReader.GetString(funcNameLongOrd),
							myReader.GetString(beschreibungOrd),
							myReader.GetInt32(funcGrpNrOrd),
							-1, // Use Counter
							benutzerNr,
							(myReader.GetInt32(isExecOrd) > 0),
							false, // FavoritenFlag
							-1, // FavoritenRang
							(myReader.GetBoolean(isApothekenSpezifischOrd)));
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
			finally
			{
				if (myReader != null)
				{
					myReader.Close();
					myReader.Dispose();
				}

				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
			return menueFunktion;
		}

		public bool isZugriffsberechtigtAufApothekenIK(int apothekenIK, bool isSilent)
		{
			Apothekengruppe apothekenGruppe = Apothekengruppe.getPseudoApothekenGruppeForApoIK(apothekenIK);
			// An IK without a pseudo group stands for itself, under its IK, with a group number
			// that no right allows.
			if (apothekenGruppe == null)
				apothekenGruppe = new Apothekengruppe(-1, apothekenIK.ToString(), apothekenIK);
			// Runs the single group through the list form, so the all-allowed shortcut and the
			// message are the same as for several groups.
			return isZugriffsberechtigtAufApothekengruppen(new Apothekengruppe[] { apothekenGruppe }, isSilent);
		}

		public bool isZugriffsberechtigtAufApothekengruppe(Apothekengruppe apothekengruppe, bool isSilent)
		{
			return isZugriffsberechtigtAufApothekengruppen(new Apothekengruppe[] { apothekengruppe }, isSilent);
		}

		public bool isZugriffsberechtigtAufApothekengruppen(Apothekengruppe[] apothekengruppen, bool isSilent)
		{
			// When every group is allowed, no list is consulted, so group -1 from the IK fallback
			// passes too.
			if (this.ZugriffsrechtsInfo.areAllApothekengruppenAllowed())
				return true;

			StringBuilder sb = new StringBuilder();
			// Collects the names of every refused group so one message can list them all; an empty
			// array passes.
			foreach (Apothekengruppe apoGrp in apothekengruppen)
			{
				if (!this.ZugriffsrechtsInfo.AllowedApothekengruppenNrnListe.Contains(apoGrp.ApoGrNr))
				{
					sb.AppendLine(apoGrp.ApoGruppenname);
				}
			}

			if (sb.Length == 0)
			{
				return true;
			}

			if (!isSilent)
			{
				// The message appears only when not silent, and the result is false either way.
				// Example: groups 5 and 7 with only 5 allowed list the name of group 7 and return
				// false.
				CancelMessageBox.ShowBox(null, "Sie besitzen keine Berechtigung, um den Menüpunkt: '" + this.Bezeichnung + "' für folgende Apotheken auszuführen:\n\n" + sb.ToString(), "Achtung:");
			}

			return false;
		}

		public List<PrivatePublicOnlineKey> getZugriffsberechtigteOnlineApotheken(List<PrivatePublicOnlineKey> listePriPubOnKeyOnlineApotheken)
		{
			List<PrivatePublicOnlineKey> zugriffsberaechtigtePriPubOnlineKeyApotheken = new List<PrivatePublicOnlineKey>();
			// Null or empty input gives a new empty list, never null.
			if (listePriPubOnKeyOnlineApotheken == null || listePriPubOnKeyOnlineApotheken.Count < 1)
				return zugriffsberaechtigtePriPubOnlineKeyApotheken;

			// Iterates over a copy made by ToArray. An IK without a pseudo group is skipped here,
			// whereas isZugriffsberechtigtAufApothekenIK builds a group with number -1 for it.
			// Each check is silent, so no message appears per pharmacy.
			foreach (PrivatePublicOnlineKey pripubonKey in listePriPubOnKeyOnlineApotheken.ToArray())
			{
				Apothekengruppe apoGrp = Apothekengruppe.getPseudoApothekenGruppeForApoIK(pripubonKey.ApoIK);
				if (apoGrp != null)
					if (this.isZugriffsberechtigtAufApothekengruppe(apoGrp, true))
						zugriffsberaechtigtePriPubOnlineKeyApotheken.Add(pripubonKey);
			}
			return zugriffsberaechtigtePriPubOnlineKeyApotheken;
		}


		public bool isAllgEinstellungen()
		{
			return funcNr == FUNC_NR_ALLG_EINSTELLUNGEN;
		}

		#endregion Ende Methoden

		#region Anfang SortOrder
		/// <summary>
		/// The value held in the static order field picks the direction in CompareTo.
		/// </summary>
		public enum SortOrder : int
		{
			Ascending = 0,
			Descending = 1
		}
		#endregion Ende SortOrder

	}
}
