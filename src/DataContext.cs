/*
 * Two LINQ to SQL contexts, each built from one connection string or file path: Prebib1 exposes
 * the KraticeKnjiga and Bib tables, and Prebib3 the favorites, titles and reading tables.
 */
using System.Data.Linq;

namespace Prebib
{
    public class Prebib1: DataContext
    {
        public Prebib1(string connection): base(connection)
        {
        }

        public Table<tblKraticeKnjiga> tblKraticeKnjiga;
        public Table<tblBib> tblBib;
    }

    public class Prebib3 : DataContext
    {
        public Prebib3(string connection)
            : base(connection)
        {
        }

        public Table<tblFavorites> tblFavorites;
        public Table<tblNaslovi> tblNaslovi;
        public Table<tblTablicaCitanja> tblTablicaCitanja;
    }
}
