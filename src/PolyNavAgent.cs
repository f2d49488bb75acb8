/*
 * Empty component with no behaviour, offered only through a Navigation menu entry.
 */
using UnityEngine;

[AddComponentMenu("Navigation/PolyNavAgent")]
public class PolyNavAgent : MonoBehaviour { 
}
