// Stand-in for tolua#'s ObjectTranslator: the C# objects pushed to Lua, by the id their userdata holds.
using System.Collections.Generic;

namespace LuaInterface
{
    public class ObjectTranslator
    {
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        int nextId = 1;

        public bool TryGetId(object obj, out int id)
        {
            return ids.TryGetValue(obj, out id);
        }

        public int Add(object obj)
        {
            int id = nextId++;
            objects[id] = obj;
            ids[obj] = id;
            return id;
        }

        public object Get(int id)
        {
            object obj;
            objects.TryGetValue(id, out obj);
            return obj;
        }

        // The object's userdata is being collected: a later push makes it a new one.
        public void Forget(object obj)
        {
            ids.Remove(obj);
        }

        // Called by the userdata's __gc.
        public void Remove(int id)
        {
            object obj;
            int current;
            if (objects.Remove(id, out obj) && ids.TryGetValue(obj, out current) && current == id)
            {
                ids.Remove(obj);
            }
        }
    }
}
