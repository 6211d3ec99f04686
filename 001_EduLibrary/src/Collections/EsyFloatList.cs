/*
 * Fixes EsyList's element type to float; both constructors simply defer to the base.
 */
namespace Edu.Library.Collections
{
    public class EsyFloatList : EsyList<float>
    {
        public EsyFloatList()
        {
        }

        public EsyFloatList(IEnumerable<float> values) : base(values)
        {
        }
    }
}
