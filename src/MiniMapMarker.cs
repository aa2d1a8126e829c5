/*
 * Empty component; it adds no data or behaviour to its game object.
 */
using UnityEngine;

public class MiniMapMarker : MonoBehaviour
{
}
