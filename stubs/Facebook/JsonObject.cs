// Stand-in for the Facebook SDK's JSON results (JsonObject, JsonArray): what the client returns
// and the program reads as dynamic.
using System.Collections.Generic;
using System.Dynamic;

namespace Facebook
{
    public class JsonObject : DynamicObject
    {
        private readonly Dictionary<string, object> _valores = new Dictionary<string, object>();

        public object this[string nombre]
        {
            get { object valor; return _valores.TryGetValue(nombre, out valor) ? valor : null; }
            set { _valores[nombre] = value; }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = this[binder.Name];
            return true;
        }
    }

    public class JsonArray : List<object>
    {
    }
}
