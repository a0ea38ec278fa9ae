// Stand-in for the Standard Assets' SmoothFollow camera script: the fields that the component sets.
// Following the target each frame is the engine's work and is not rebuilt.
using UnityEngine;

namespace UnityStandardAssets.Utility
{
    public class SmoothFollow : MonoBehaviour
    {
        public Transform target;
        public float distance;
        public float height;
    }
}
