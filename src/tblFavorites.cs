/*
 * Maps tblFavorites rows for LINQ to SQL with RedakID as key; Poglavlje, PocRedak and KrajRedak
 * are ints here, whereas tblBib stores Poglavlje as a byte.
 */
using System.Data.Linq.Mapping;

namespace Prebib
{
    [Table(Name = "tblFavorites")]
    public class tblFavorites
    {
        [Column(IsPrimaryKey = true)]
        public int RedakID;

        [Column]
        public string KraticaKnjige;
        
        [Column]
        public int Poglavlje;
        
        [Column]
        public int PocRedak;
        
        [Column]
        public int KrajRedak;
        
        [Column]
        public string Tekst;
    }
}
