using UnityEngine;

namespace MELRERO.Cameras.Components
{
	public partial class CinemachineVirtualCameraHelper
	{
		/// <summary>
		/// Resizes the lens only when the screen height has changed since the last time.
		/// </summary>
		private void UpdateLens()
		{
			if (Screen.height == _prePixelHeight)
				return;
			_prePixelHeight = Screen.height;
			OnValidate();
		}
	}
}
