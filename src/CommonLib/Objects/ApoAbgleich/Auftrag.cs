/*
 * Loads every order in the Auftrag table, newest Id first, for display as "Id - Bezeichnung"
 * through ToString.
 */
using System;
using System.Collections.Generic;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects.ApoAbgleich
{
    /// <summary>
    /// Ein Auftrag des Apo-Abgleichs (Tabelle Auftrag).
    /// </summary>
    public class Auftrag
    {
        public int Id { get; private set; }

        private string bezeichnung;

        public static List<Auftrag> GetAlleAuftraegeNeusteZuerst()
        {
            List<Auftrag> liste = new List<Auftrag>();
            foreach (object[] z in DBWork.abfragen("SELECT Id, Bezeichnung FROM Auftrag ORDER BY Id DESC"))
            {
                // Each row is mapped by column position, with Id first and Bezeichnung second.
                liste.Add(new Auftrag { Id = Convert.ToInt32(z[0]), bezeichnung = Convert.ToString(z[1]) });
            }
            return liste;
        }

        public override string ToString()
        {
            return Id + " - " + bezeichnung;
        }
    }
}
