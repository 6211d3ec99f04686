/*
 * Fixes EsyList's element type to double; both constructors simply defer to the base.
 */
namespace Edu.Library.Collections
{
    public class EsyDoubleList : EsyList<double>
    {
        public EsyDoubleList()
        {
        }

        public EsyDoubleList(IEnumerable<double> values) : base(values)
        {
        }
    }
}
