/*
 * Maps tblNaslovi rows for LINQ to SQL, keyed by ID. Knjiga and both chapter columns are bytes
 * limited to 0–255, while PocRedak and ZavRedak are strings, like BrojRetka in tblBib.
 */
using System.Data.Linq.Mapping;

namespace Prebib
{
    [Table(Name = "tblNaslovi")]
    public class tblNaslovi
    {
        [Column(IsPrimaryKey = true)]
        public int ID;

        [Column]
        public string Relative;
        
        [Column]
        public byte Relations;
        
        [Column]
        public string Kljuc;
        
        [Column]
        public string Text;
        
        [Column]
        public byte Knjiga;
        
        [Column]
        public byte PocPoglavlje;
        
        [Column]
        public string PocRedak;
        
        [Column]
        public byte ZavPoglavlje;
        
        [Column]
        public string ZavRedak;
    }
}
