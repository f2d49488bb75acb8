/*
 * Empty component; when it is attached, Unity adds a PolygonCollider2D to its GameObject.
 */
using UnityEngine;

[RequireComponent(typeof(PolygonCollider2D))]
[AddComponentMenu("Navigation/Poly|Nav2D")]
public class PolyNav2D : MonoBehaviour {
}
