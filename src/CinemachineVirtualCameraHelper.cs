/*
 * Sizes an orthographic lens for pixel art, calling UpdateLens on enable and every frame, and
 * setting the size from a pixel height when edited.
 */
using UnityEngine;
using Cinemachine;

namespace MELRERO.Cameras.Components
{
	/// <summary>
	/// 相机Helper
	/// </summary>
	public partial class CinemachineVirtualCameraHelper : MonoBehaviour
	{
		public CinemachineVirtualCamera _cinemachineVirtualCamera;
		public float _pixelPerUnit = 64;

		public int _prePixelHeight = 0;
		public Camera _mainCamera;

		private void OnEnable()
		{
			UpdateLens();
		}

		private void Update()
		{
			UpdateLens();
		}

		private void OnValidate()
		{
			// Half the view height in world units, e.g. 720 / 64 / 2 = 5.625.
			float preOrthographicSize = _prePixelHeight / _pixelPerUnit / 2;
			if (_cinemachineVirtualCamera != null)
			{
				_cinemachineVirtualCamera.m_Lens.OrthographicSize = preOrthographicSize;
			}
			else
			{
				// The main camera is set only when no virtual camera is assigned.
				if (_mainCamera != null)
					_mainCamera.orthographicSize = preOrthographicSize;
			}
		}
		void Reset()
		{
			_pixelPerUnit = 64;
		}
	}
}
