/*
 * Fixes EsyList's element type to int; both constructors defer to the base.
 */
namespace Edu.Library.Collections
{
    public class EsyIntList : EsyList<int>
    {
        public EsyIntList()
        {
        }

        public EsyIntList(IEnumerable<int> values) : base(values)
        {
        }
    }
}
