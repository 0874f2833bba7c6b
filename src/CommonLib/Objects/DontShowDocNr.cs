/*
 * Records that a user chose not to see a document again, as one row per user and document pair in
 * the DontShowDocNr table.
 */
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// "Nicht wieder anzeigen" eines Dokuments für einen Benutzer (Tabelle DontShowDocNr).
    /// </summary>
    public class DontShowDocNr
    {
        private readonly int benutzerNr;
        private readonly int docNr;

        public DontShowDocNr(int benutzerNr, int docNr)
        {
            this.benutzerNr = benutzerNr;
            this.docNr = docNr;
        }

        public void saveToDB()
        {
            // Deleting the pair before inserting it means that calling saveToDB again for the same
            // user and document still leaves a single row.
            DBWork.ausfuehren("DELETE FROM DontShowDocNr WHERE BenutzerNr = @p0 AND DocNr = @p1", benutzerNr, docNr);
            DBWork.ausfuehren("INSERT INTO DontShowDocNr (BenutzerNr, DocNr) VALUES (@p0, @p1)", benutzerNr, docNr);
        }
    }
}
