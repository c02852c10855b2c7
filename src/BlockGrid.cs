/*
 * Holds the shared static block grid, indexed [x, y]; position lookups outside its bounds return
 * null.
 */
using UnityEngine;

public class BlockGrid : MonoBehaviour
{
	public static GameObject[,] grid;

	public static int GetWidth()
	{
		return grid.GetLength(0);
	}

	public static int GetHeight()
	{
		return grid.GetLength(1);
	}

	public static GameObject GetGameObjectAt(int x, int y)
	{
		if(x < 0 || y < 0 || x >= GetWidth() || y >= GetHeight())
		{
			return null;
		}
		return grid[x, y];
	}

	public static void DestroyObject(int x, int y)
	{
		Destroy(grid[x, y]);
		// Clearing the cell makes later lookups see it as empty.
		grid[x, y] = null;
	}
}
