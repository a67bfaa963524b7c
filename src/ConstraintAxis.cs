using UnityEngine;

/**
 * Constraint axis enum
 */
[System.Serializable]
public enum ConstraintAxis 
{
	X,
	Y,
	Z
}
