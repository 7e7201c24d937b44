/*
 * Maps KraticeKnjiga for LINQ to SQL; the byte key BrojKnjige allows at most 256 distinct rows.
 */
using System.Data.Linq.Mapping;
using Prebib;

namespace Prebib
{
    [Table(Name = "KraticeKnjiga")]
    public class tblKraticeKnjiga
    {
        [Column(IsPrimaryKey = true)]
        public byte BrojKnjige;
                
        [Column]
        public string Kratica;

        [Column]
        public string NaslovKnjige;
    }
}
