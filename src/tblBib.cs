/*
 * Maps rows of the Bib table for LINQ to SQL, keyed by RedakID; BrojKnjige and Poglavlje are
 * bytes, so they hold only 0–255, while BrojRetka is text.
 */
using System.Data.Linq.Mapping;

namespace Prebib
{
    [Table(Name = "Bib")]
    public class tblBib
    {
        [Column(IsPrimaryKey = true)]
        public int RedakID;

        [Column]
        public byte BrojKnjige;
        
        [Column]
        public string Knjiga;
        
        [Column]
        public byte Poglavlje;
        
        [Column]
        public string BrojRetka;
        
        [Column]
        public string Redak;
    }
}
