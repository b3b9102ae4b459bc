/*
 * Asset holding a spawn position carried from one scene to the next.
 */
using UnityEngine;

[CreateAssetMenu]
public class VectorValue : ScriptableObject
{
    public Vector2 intialvalue;
}
