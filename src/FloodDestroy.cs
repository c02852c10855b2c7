/*
 * Removes a connected group of same-coloured blocks from BlockGrid by flood fill with an explicit
 * stack, starting at the given cell. A matching neighbour is destroyed when it is pushed, and
 * popping it later spreads the search from there.
 */
using UnityEngine;
using System.Collections;

public class FloodDestroy : MonoBehaviour
{
    static System.Collections.Generic.Stack<Vector2> _stack;
    static System.Collections.Generic.List<Vector2> _blocks;

    public static void DestroyConnectedColors(int x, int y, COLORS color)
    {
        Debug.Log("Double colors found.");

        // A fresh stack for each call; cells are stored as Vector2 and cast back to int on pop.
        _stack = new System.Collections.Generic.Stack<Vector2>();
        _stack.Push(new Vector2(x, y));

        int width = BlockGrid.GetWidth();
        int height = BlockGrid.GetHeight();
        Vector2 bpos = Vector2.zero;

        // The start cell is removed without a colour check, so the caller's color sets what
        // matches.
        BlockGrid.DestroyObject(x, y);

        while(_stack.Count > 0)
        {
            bpos = _stack.Pop();
            x = (int)bpos.x;
            y = (int)bpos.y;

			GameObject go;

			// For example, popping (2,3) examines (3,3), (1,3), (2,4) and (2,2) in that order.
			if((go = BlockGrid.GetGameObjectAt(x + 1, y)) != null)
			{
				if(x + 1 < width && go.GetComponent<BlockDrop>().color == color)
				{
					_stack.Push(new Vector2(x + 1, y));
					BlockGrid.DestroyObject(x + 1, y);
				}
			}

			if((go = BlockGrid.GetGameObjectAt(x - 1, y)) != null)
			{
				if(x - 1 >= 0 && go.GetComponent<BlockDrop>().color == color)
				{
					_stack.Push(new Vector2(x - 1, y));
					BlockGrid.DestroyObject(x - 1, y);
				}
			}

			if((go = BlockGrid.GetGameObjectAt(x, y + 1)) != null)
			{
				if(y + 1 < height && go.GetComponent<BlockDrop>().color == color)
				{
					_stack.Push(new Vector2(x, y + 1));
					BlockGrid.DestroyObject(x, y + 1);
				}
			}

			if((go = BlockGrid.GetGameObjectAt(x, y - 1)) != null)
			{
				if(y - 1 >= 0 && go.GetComponent<BlockDrop>().color == color)
				{
					_stack.Push(new Vector2(x, y - 1));
					BlockGrid.DestroyObject(x, y - 1);
				}
			}
        }
    }
}
