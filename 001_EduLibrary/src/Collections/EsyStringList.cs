namespace Edu.Library.Collections
{
    public class EsyStringList : EsyList<string>
    {
        public EsyStringList()
        {
        }

        public EsyStringList(IEnumerable<string> values) : base(values)
        {
        }
    }
}
