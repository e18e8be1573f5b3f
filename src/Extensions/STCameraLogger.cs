using UnityEngine;

namespace MELRERO.Cameras.Components.Extensions
{
    /// <summary>The camera components' log, written through Unity's.</summary>
    public static class STCameraLogger
    {
        public static void Info(string message)
        {
            Debug.Log(message);
        }
    }
}
