/*
 * Empty component that requires a PolygonCollider2D and is marked to run in edit mode.
 */
using UnityEngine;

[RequireComponent(typeof(PolygonCollider2D))]
[ExecuteInEditMode]
[AddComponentMenu("Navigation/PolyNavObstacle")]
public class PolyNavObstacle : MonoBehaviour { 
}
