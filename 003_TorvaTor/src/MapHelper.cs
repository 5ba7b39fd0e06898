/*
 * Finds the group of connected gems that match a hit gem and assigns replacement grids to the
 * group's positions. The search is a recursive flood fill over a 3 by 8 board (rows 0 to 2,
 * columns 0 to 7). It collects neighbours with the same BlockId and skips empty or destroyed
 * cells. Each collected position takes the next grid from GameController's remaining-grid list for
 * that side. FixFilledInDestPos then recalculates the rows of those replacement grids column by
 * column. Both lists are static and are emptied at the start of every CalcComboBlock, so the list
 * that call returns is reused and overwritten by the next call.
 */
using System.Collections.Generic;
using UnityEngine;
using TorvaTor;


public class MapHelper
{
    static int maxRowIndex = 2;
    static int minRowIndex = 0;
    static int maxColIndex = 7;
    static int minColIndex = 0;
    /// <summary>
    /// Returned directly by CalcComboBlock, so callers hold this same shared instance.
    /// </summary>
    static List<Grid> comboBlockList = new List<Grid>();
    /// <summary>
    /// Public, so callers can read the replacement grids produced by the last CalcComboBlock.
    /// </summary>
    public static List<Grid> filledInBlockList = new List<Grid>();

    public static List<Grid> CalcComboBlock(GemController hitedGem, GemController[,] blocks, bool isSelf)
    {
        if (comboBlockList.Count > 0)
        {
            comboBlockList.Clear();
        }

        if (filledInBlockList.Count > 0)
        {
            filledInBlockList.Clear();
        }
        // The hit gem is added before the searches, so neighbour checks treat it as already
        // visited.
        comboBlockList.Add(hitedGem.grid);
        CheckUp(hitedGem, blocks, isSelf);
        CheckDown(hitedGem, blocks, isSelf);
        CheckRight(hitedGem, blocks, isSelf);
        CheckLeft(hitedGem, blocks, isSelf);

        // The hit gem's own position is filled last, after every neighbour's FilledIn has run
        // inside the recursive checks.
        FilledIn(hitedGem.grid.Pos.Row, hitedGem.grid.Pos.Col, isSelf);
        FixFilledInDestPos();

        return comboBlockList;
    }
        
    /// <summary>
    /// Looks at row + 1. On a match, it recurses up, left and right but never back down. The
    /// Contains check stops a cell from being visited twice when paths loop around.
    /// </summary>
    static void CheckUp(GemController block, GemController[,] blocks, bool isSelf)
    {
        int row = block.grid.Pos.Row;
        int col = block.grid.Pos.Col;

        if (row + 1 > maxRowIndex)
        {
            return;
        }

        int blockId = block.grid.BlockId;

        // blocks is indexed [row, col].
        GemController tmpGem = blocks[row + 1, col];
        if (tmpGem == null || tmpGem.status == GemController.Status.Destroy)
        {
            return;
        }

        if (tmpGem.grid.BlockId != blockId)
        {
            return;
        }
			
        if(comboBlockList.Contains(tmpGem.grid))
        {
            return;
        }

        comboBlockList.Add(tmpGem.grid);

        CheckUp(tmpGem, blocks, isSelf);
        CheckLeft(tmpGem, blocks, isSelf);
        CheckRight(tmpGem, blocks, isSelf);

        // Filling happens after the recursion returns, so the deepest matching cells take grids
        // from the remaining list first.
        FilledIn(row + 1, col, isSelf);
    }

    static void CheckDown(GemController block, GemController[,] blocks, bool isSelf)
    {
        int row = block.grid.Pos.Row;
        int col = block.grid.Pos.Col;

        if (row - 1 < minRowIndex)
        {
            return;
        }
        int blockId = block.grid.BlockId;
        GemController tmpGem = blocks[row - 1, col];
        if (tmpGem == null || tmpGem.status == GemController.Status.Destroy)
        {
            return;
        }

        if (tmpGem.grid.BlockId != blockId)
        {
            return;
        }
        if (comboBlockList.Contains(tmpGem.grid))
        {
            return;
        }

        comboBlockList.Add(tmpGem.grid);

        CheckDown(tmpGem, blocks, isSelf);
        CheckLeft(tmpGem, blocks, isSelf);
        CheckRight(tmpGem, blocks, isSelf);

        FilledIn(row - 1, col, isSelf);
    }

    static void CheckLeft(GemController block, GemController[,] blocks, bool isSelf)
    {
        int row = block.grid.Pos.Row;
        int col = block.grid.Pos.Col;

        // Despite its name, this checks column + 1. CheckRight checks column - 1.
        if (col + 1 > maxColIndex)
        {
            return;
        }
        int blockId = block.grid.BlockId;
        GemController tmpGem = blocks[row, col + 1];
		if (tmpGem == null) {
			return;
		}

		if (tmpGem.status == GemController.Status.Destroy)
        {
            return;
        }

		if (tmpGem.grid.BlockId != blockId)
        {
            return;
        }
			
        if (comboBlockList.Contains(tmpGem.grid))
        {
            return;
        }

        comboBlockList.Add(tmpGem.grid);

        CheckLeft(tmpGem, blocks, isSelf);
        CheckDown(tmpGem, blocks, isSelf);
        CheckUp(tmpGem, blocks, isSelf);

        FilledIn(row, col + 1, isSelf);
    }

    static void CheckRight(GemController block, GemController[,] blocks, bool isSelf)
    {
        int row = block.grid.Pos.Row;
        int col = block.grid.Pos.Col;

        if (col - 1 < minColIndex)
        {
            return;
        }
        int blockId = block.grid.BlockId;
        GemController tmpGem = blocks[row, col - 1];
        if (tmpGem == null || tmpGem.status == GemController.Status.Destroy)
        {
            return;
        }

        if (tmpGem.grid.BlockId != blockId)
        {
            return;
        }
			
        if (comboBlockList.Contains(tmpGem.grid))
        {
            return;
        }
			
        comboBlockList.Add(tmpGem.grid);

        CheckRight(tmpGem, blocks, isSelf);
        CheckDown(tmpGem, blocks, isSelf);
        CheckUp(tmpGem, blocks, isSelf);

        FilledIn(row, col - 1, isSelf);
    }

    /// <summary>
    /// Takes the first grid from the side's remaining list, moves it to (destRow, destCol) and
    /// records it in filledInBlockList. If the list is empty, nothing happens. If the first entry
    /// is null, it is logged and left in the list, so no position is filled.
    /// </summary>
    static void FilledIn(int destRow, int destCol, bool isSelf)
    {
        List<Grid> remainGridList;

        if (isSelf)
            remainGridList = UnitySingleton<GameController>.Instance.selfRemainGridList;
        else
            remainGridList = UnitySingleton<GameController>.Instance.competitorRemainGridList;
        
        if (remainGridList.Count > 0)
        {
            Grid remainGrid = remainGridList[0];
            if (remainGrid == null)
            {
                UDebug.Log("remainGridList is null, is self:" + isSelf);
                return;
            }

            GridPos remainGridPos = new GridPos();
            remainGridPos.Col = destCol;
            remainGridPos.Row = destRow;

            // This replaces the Pos of the shared Grid object itself, not a copy.
            remainGrid.Pos = remainGridPos;

            filledInBlockList.Add(remainGrid);
        }
        else
        {
            return;
        }

        if (isSelf)
        {
            Grid remainGrid = UnitySingleton<GameController>.Instance.selfRemainGridList[0];
            // Removing from the front keeps the list in queue order for the next cell.
            if (remainGrid != null)
                UnitySingleton<GameController>.Instance.selfRemainGridList.RemoveAt(0);
        }
        else
        {
            Grid remainGrid = UnitySingleton<GameController>.Instance.competitorRemainGridList[0];
            if (remainGrid != null)
                UnitySingleton<GameController>.Instance.competitorRemainGridList.RemoveAt(0);
        }
    }

    /// <summary>
    /// destCols counts how many group cells each column lost. In a column that lost n cells, the
    /// first replacement gets row 3 - n and each later replacement one row higher. For example, if
    /// column 5 lost 2 cells, its replacements land on rows 1 and 2.
    /// </summary>
    static void FixFilledInDestPos()
    {
        Dictionary<int, int> destCols = new Dictionary<int, int>();

        foreach (Grid comboGrid in comboBlockList)
        {
            if (destCols.ContainsKey(comboGrid.Pos.Col))
            {
                destCols[comboGrid.Pos.Col] ++;
            }
            else
            {
                destCols.Add(comboGrid.Pos.Col, 1);
            }
        }

        Dictionary<int, int> nextDestRow = new Dictionary<int, int>();

        for (int i = 0; i < filledInBlockList.Count; i++)
        {
            Grid block = filledInBlockList[i];

            int col = block.Pos.Col;
            int oldCount = destCols[col];
            if (nextDestRow.ContainsKey(col))
            {
                nextDestRow[col]++;
            }
            else
            {
                // The start row comes from the lost count of the column, not from the rows the
                // lost cells actually occupied.
                nextDestRow.Add(col, 3 - oldCount);
            }

            int nextDestRowValue = nextDestRow[col];
            // Columns 3 and 4 always get row 0, whatever their count. Their nextDestRow entry
            // still increments but is never used.
            if (col == 3 || col == 4)
            {
                nextDestRowValue = 0;
            }
            
            filledInBlockList[i].Pos.Row = nextDestRowValue;
        }

    }
}
