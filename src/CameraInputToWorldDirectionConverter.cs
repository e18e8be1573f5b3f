/*
 * Turns a 2D stick input into a world direction that follows the camera's rotation, read from the
 * injected ICameraRotation on each Convert call. Convert lays the input flat on the ground through
 * ToVector3, turns it by the camera's Up angle, and logs the intermediate values on the way.
 */
using MELRERO.Cameras.Domain;
using ST.Numerics;
using UnityEngine;

#nullable enable
namespace MELRERO.Cameras.Components
{
    public class CameraInputToWorldDirectionConverter
    {
	    private ICameraRotation _cameraRotation;
        
        public CameraInputToWorldDirectionConverter(ICameraRotation cameraRotation)
        {
            _cameraRotation = cameraRotation;
        }
        
        /// <summary>
        /// Virtual, so a subclass can replace the mapping.
        /// </summary>
        public virtual Vector3 Convert(Vector2 inputValue)
        {
	        var looking = _cameraRotation.Looking;
			var units = looking.ToUnits();
            // Unity's Mathf.Sign gives 1 for zero, so Up 0 counts as positive.
            var rotationUpSign = Mathf.Sign(units.Up);
            var axisRight = NewUnit.Right;
            var axisCross = Unit.Cross(axisRight, units);
            // Up as a fraction of 90 degrees, for example 45 gives 0.5.
            var linearCrossUpTime = units.Up / 90;
            var rotationRight = NewUnit.AroundAxisDegree(axisCross, linearCrossUpTime);
            // Always minus the size of Up: both 30 and -30 give -30.
            var rotationRightInAnimationAngleUp = -units.Up * rotationUpSign;
            
            Debug.LogFormat("Front:{0} Right:{1} Up:{2} _animationAngleUp:{3} " +
                     "axisCross:{4} linearCrossUpTime:{5} rotationCrossUp:{6}" +
                     "rotationCrossUpInAgnleUp:{7}",
                     units.Front, units.Right, units.Up, 
                     rotationRightInAnimationAngleUp, 
                     axisCross, linearCrossUpTime,rotationRight,
                     rotationRightInAnimationAngleUp);

            var units2 = Unit.RotatedAround(units,Vector3.zero, axisCross, rotationRightInAnimationAngleUp);
            
            Debug.Log("result animation angle up. right:"+units2.Right);
                        
            // Stick x and y lie on the ground as world x and z, then turn with the camera's yaw (Up),
            // so that forward goes where the camera faces. For example, (0.5, 1) at Up 90 gives (1, 0, -0.5).
            return Unit.RotatedAround(ToVector3(inputValue).ToUnits(), Vector3.zero, new Unit(0, 0, 1), units.Up).ToVector3();
        }

        private static Vector3 ToVector3(Vector2 inputValue)
        {
            // Stick y becomes world z, and height stays zero.
            return new Vector3(inputValue.x, 0, inputValue.y);
        }
    }
}
