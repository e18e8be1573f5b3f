// Stands in for Arbor's StateBehaviour: a script of a state that the state machine starts when the state begins.
using UnityEngine;

namespace Arbor
{
    public class StateBehaviour : MonoBehaviour
    {
        public virtual void OnStateBegin()
        {
        }
    }
}
