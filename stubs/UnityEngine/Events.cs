// Stand-in for the Unity engine (UnityEngine.Events): listener lists. Invoke calls a copy of the
// list, so a listener added during an Invoke first runs on the next one.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        readonly List<UnityAction> oyentes = new List<UnityAction>();

        public void AddListener(UnityAction call) => oyentes.Add(call);

        public void RemoveListener(UnityAction call) => oyentes.RemoveAll(o => o == call);

        public void Invoke()
        {
            foreach (var oyente in oyentes.ToArray()) oyente();
        }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> oyentes = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => oyentes.Add(call);

        public void Invoke(T0 arg0)
        {
            foreach (var oyente in oyentes.ToArray()) oyente(arg0);
        }
    }
}
