using UnityEngine;

// Does the engine's part: fills the block grid from the arguments, destroys the region joined to
// (x, y) and prints the grid left.
public class Program
{
	const string Letters = "RGBY";

	public static void Main(string[] args)
	{
		int x = int.Parse(args[0]), y = int.Parse(args[1]);
		int width = args[2].Length, height = args.Length - 2;
		BlockGrid.grid = new GameObject[width, height];
		for(int j = 0; j < height; j++)
		{
			for(int i = 0; i < width; i++)
			{
				int color = Letters.IndexOf(args[j + 2][i]);
				if(color >= 0)
				{
					BlockGrid.grid[i, j] = new GameObject();
					BlockGrid.grid[i, j].AddComponent<BlockDrop>().color = (COLORS)color;
				}
			}
		}

		FloodDestroy.DestroyConnectedColors(x, y, BlockGrid.GetGameObjectAt(x, y).GetComponent<BlockDrop>().color);

		for(int j = 0; j < height; j++)
		{
			string row = "";
			for(int i = 0; i < width; i++)
			{
				GameObject go = BlockGrid.grid[i, j];
				row += go == null ? '.' : Letters[(int)go.GetComponent<BlockDrop>().color];
			}
			System.Console.WriteLine(row);
		}
	}
}
