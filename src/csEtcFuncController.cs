using UnityEngine;

/// <summary>
/// Stateless helpers; both methods are static, so no instance is needed.
/// </summary>
public class csEtcFuncController {

	public csEtcFuncController() {
	}

	/// <summary>
	/// Degree To Radian
	/// <params>
    /// <param name="_degree"float>Degree</param>
    /// </params>
	/// <return>
	/// float Radian : 레디안 
	/// </return>
	/// </summary>
	public static float DegreeToRadian(float _degree) {

		// Example: 180 gives PI; any float works, values past 360 just wrap.
		return _degree * (Mathf.PI / 180f);
	}

	/// <summary>
	/// Get Circle Position
	/// <params>
    /// <param name="_degree"float>Degree</param>
	/// <param name="_wradius"float>Width Radius</param>
	/// <param name="_hradius"float>Height Radius</param>
	/// <param name="_cx"float>Center position X</param>
	/// <param name="_cy"float>Center position Y</param>
	/// </params>
	/// <return>
	/// Vector2 원주 상의 위치
	/// </return>
	/// </summary>
	public static Vector2 GetCirclePos(float _degree, float _wradius, float _hradius, float _cx, float _cy) {

		float angle = DegreeToRadian(_degree);
 
		// Separate radii trace an ellipse: degree 0, radii 2 and 1, center (0,0) gives (2,0).
		float rx = _cx + (_wradius * Mathf.Cos(angle));
		// Degree 90 gives (0,1); angles grow counter-clockwise when y points up.
		float ry = _cy + (_hradius * Mathf.Sin(angle));

		return new Vector2(rx, ry);
	}
}
