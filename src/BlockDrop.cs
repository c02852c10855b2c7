/*
 * Gives each block a color; the enum order matches the letters RGBY.
 */
using UnityEngine;

public enum COLORS { RED, GREEN, BLUE, YELLOW }

public class BlockDrop : MonoBehaviour
{
	public COLORS color;
}
