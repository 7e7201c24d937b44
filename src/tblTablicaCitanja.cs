/*
 * Maps tblTablicaCitanja rows for LINQ to SQL, keyed by ID; Tjedan and Dan are bytes limited to
 * 0–255, and Vrijeme, Ciklus and the five remaining columns are plain strings.
 */
using System.Data.Linq.Mapping;

namespace Prebib
{
    [Table(Name = "tblTablicaCitanja")]
    public class tblTablicaCitanja
    {
        [Column(IsPrimaryKey = true)]
        public int ID;

        [Column]
        public string Vrijeme;
        
        [Column]
        public string Ciklus;
        
        [Column]
        public byte Tjedan;
        
        [Column]
        public byte Dan;
        
        [Column]
        public string PrvoCitanje;
        
        [Column]
        public string Psalam;
        
        [Column]
        public string DrugoCitanje;
        
        [Column]
        public string Evandjelje;
        
        [Column]
        public string Opis;
    }
}
