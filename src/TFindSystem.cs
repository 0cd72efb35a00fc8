/*
 * Searches, counts and replaces text in the cells of a list of rows, where each row's cells are
 * read and written through an integer column indexer. Find_Next and Find_Previous keep their
 * resume position in static fields between calls: one row for single-column searches, and one row
 * plus a column for searches across all columns. Find_NullValues sets these fields back to zero.
 * Each search scans from next to the stored position to the end of its range, then makes one
 * wrap-around pass, and returns 3 with the match in the ref parameters or 2 if nothing matched.
 * Find_Count and Replace_All walk all the rows without that state, and every method lowercases
 * both sides unless case must match.
 */
using static MonsterEditor.bor_FMain;
using System.Collections.Generic;
namespace MonsterEditor
{
    public static class TFindSystem
    {
        /// <summary>
        /// Row of the last match when searching all columns. Find_Next adds one and Find_Previous
        /// subtracts one before scanning, so a search resumes next to the previous hit.
        /// </summary>
        private static int g_StartIndex;
        /// <summary>
        /// Resume row for searches limited to one column; the column itself comes from the caller's
        /// _ColumnIndex on each call.
        /// </summary>
        private static int g_C_StartIndex;
        /// <summary>
        /// Column of the last match when searching all columns; it is used as the starting column
        /// instead of the caller's _ColumnIndex.
        /// </summary>
        private static int g_ColumnIndex;
        #region TFindSys
        /// <summary>
        /// After this, a forward search starts at row 1 because Find_Next increments first, so row
        /// 0 of the start column is reached only by the wrap pass.
        /// </summary>
        public static void Find_NullValues()
        {
            g_StartIndex = 0;
            g_C_StartIndex = 0;
            g_ColumnIndex = 0;
        }
        /// <summary>
        /// _RowIndex and _ColumnIndex are written only on a match, so when 2 is returned both keep
        /// their input values; the incoming _ColumnIndex is read only in single-column mode.
        /// </summary>
        public static int Find_Next(List<BoR_FileInfo> FileList, bool _FindAll, bool _CheckExact, bool _CheckRegister, ref int _ColumnIndex, ref int _RowIndex, string _FindText)
        {
            int result = 0;
            string info = string.Empty;
            int m = 0, n = 0;
            // Exclusive upper row bound; in single-column mode it shrinks before the wrap pass.
            int max = FileList.Count;
            if (_FindAll) { g_StartIndex++; n = g_StartIndex; m = g_ColumnIndex; }
            else { g_C_StartIndex++; n = g_C_StartIndex; m = _ColumnIndex; }
            // When case is ignored, the search text is lowercased once here and each cell is
            // lowercased on a local copy below, so the stored cell stays unchanged.
            if (!_CheckRegister) _FindText = _FindText.ToLower();
            if (_FindAll)
            {
                // Column indexes 0 to 28 are scanned, 29 columns in all.
                int findColumnMaxCount = 29;//Итерации
                // result counts failed passes: 0 is the pass from the resume point, 1 is the wrap
                // pass, and 2 means both failed. A match sets 3, which ends both loops.
                while (result < 2)
                {
                    // Rows are scanned inside each column. Only the first column starts at the
                    // resume row; the end of each column resets n to row 0.
                    while ((result < 2) && (m < findColumnMaxCount))
                    {
                        // Exact mode needs the whole cell, lowercased if case is ignored, to equal
                        // the search text; null and empty cells are skipped before comparing.
                        if (_CheckExact)
                        {
                            for (int i = n; i < max; i++)
                            {
                                info = FileList[i][m];
                                if (info != null && info != string.Empty)
                                {
                                    if (!_CheckRegister) info = info.ToLower();
                                    if (info == _FindText)
                                    {
                                        _RowIndex = i; _ColumnIndex = m; result = 3;
                                        break;
                                    }
                                    else info = string.Empty;
                                }
                            }
                        }
                        else
                        {
                            // Substring mode accepts any cell that contains the search text; with
                            // an empty search text Contains is always true, so the first non-empty
                            // cell scanned matches.
                            for (int i = n; i < max; i++)
                            {
                                info = FileList[i][m];
                                if (info != null && info != string.Empty)
                                {
                                    if (!_CheckRegister) info = info.ToLower();
                                    if (info.Contains(_FindText))
                                    {
                                        _RowIndex = i; _ColumnIndex = m; result = 3;
                                        break;
                                    }
                                    else info = string.Empty;
                                }
                            }
                        }
                        // This also runs after a match, which does no harm: result 3 stops the
                        // while loop, and the position is already in the ref parameters.
                        n = 0; m++;
                    }
                    if (result < 2)
                    {
                        // After a failed first pass m is 29, so the bound stays 29 and the wrap
                        // pass restarts at column 0, row 0, covering every column again, including
                        // cells already checked.
                        findColumnMaxCount = m; m = 0;
                        result++;
                    }
                }
                // Storing the match row makes the next call's increment start one row below it, in
                // the same column.
                if (result == 3)
                {
                    if (_FindAll) { g_StartIndex = _RowIndex; g_ColumnIndex = _ColumnIndex; }
                    else g_C_StartIndex = _RowIndex;
                }
                else
                {
                    // With no match both stored values return to 0, so the next search begins at
                    // row 1 of column 0.
                    if (_FindAll) { g_ColumnIndex = 0; g_StartIndex = 0; } else g_C_StartIndex = 0;
                }
            }
            else
            {
                // In single-column mode the first pass covers rows n to max-1 of column m, and the
                // wrap pass covers only the rows above n.
                while (result < 2)
                {
                    if (_CheckExact)
                    {
                        for (int i = n; i < max; i++)
                        {
                            info = FileList[i][m];
                            if (info != null && info != string.Empty)
                            {
                                if (!_CheckRegister) info = info.ToLower();
                                if (info == _FindText)
                                {
                                    _RowIndex = i; _ColumnIndex = m; result = 3;
                                    break;
                                }
                                else info = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        for (int i = n; i < max; i++)
                        {
                            info = FileList[i][m];
                            if (info != null && info != string.Empty)
                            {
                                if (!_CheckRegister) info = info.ToLower();
                                if (info.Contains(_FindText)) { _RowIndex = i; _ColumnIndex = m; result = 3; break; }
                                else info = string.Empty;
                            }
                        }
                    }
                    if (result < 2)
                    {
                        // Example: with 10 rows and resume row 4, the first pass checks rows 4 to
                        // 9, then max becomes 4 and the wrap pass checks rows 0 to 3. If n was
                        // already past the end, max is kept and the wrap pass scans the whole
                        // column.
                        max = (n < max) ? n : max; n = 0;
                        result++;
                    }
                }
                if (result == 3)
                {
                    if (_FindAll) { g_StartIndex = _RowIndex; g_ColumnIndex = _ColumnIndex; }
                    else g_C_StartIndex = _RowIndex;
                }
                else if (_FindAll) { g_ColumnIndex = 0; g_StartIndex = 0; } else g_C_StartIndex = 0;
            }
            return result;
        }
        /// <summary>
        /// Works like Find_Next but walks rows upward and columns from right to left; min is the
        /// exclusive lower row bound, and -1 means down to row 0.
        /// </summary>
        public static int Find_Previous(List<BoR_FileInfo> FileList, bool _FindAll, bool _CheckExact, bool _CheckRegister, ref int _ColumnIndex, ref int _RowIndex, string _FindText)
        {
            int result = 0;
            string info = string.Empty;
            int m = 0, n = 0, min = -1;
            // Decrementing first resumes one row above the last match. A stored 0 gives -1, so the
            // first column scanned yields no rows.
            if (_FindAll) { g_StartIndex--; n = g_StartIndex; m = g_ColumnIndex; }
            else { g_C_StartIndex--; n = g_C_StartIndex; m = _ColumnIndex; }
            if (!_CheckRegister) _FindText = _FindText.ToLower();
            if (_FindAll)
            {
                // -1 is the exclusive lower column bound, so the first pass runs from the resume
                // column down to column 0.
                int findColumnMaxCount = -1;//Итерации
                while (result < 2)
                {
                    while ((result < 2) && (m > findColumnMaxCount))
                    {
                        if (_CheckExact)
                        {
                            for (int i = n; i > min; i--)
                            {
                                info = FileList[i][m];
                                if (info != null && info != string.Empty)
                                {
                                    if (!_CheckRegister) info = info.ToLower();
                                    if (info == _FindText)
                                    {
                                        _RowIndex = i; _ColumnIndex = m; result = 3;
                                        break;
                                    }
                                    else info = string.Empty;
                                }
                            }
                        }
                        else
                        {
                            for (int i = n; i > min; i--)
                            {
                                info = FileList[i][m];
                                if (info != null && info != string.Empty)
                                {
                                    if (!_CheckRegister) info = info.ToLower();
                                    if (info.Contains(_FindText))
                                    {
                                        _RowIndex = i; _ColumnIndex = m; result = 3;
                                        break;
                                    }
                                    else info = string.Empty;
                                }
                            }
                        }
                        // Every column after the first is scanned from the last row, Count-1, down
                        // to row 0.
                        n = FileList.Count - 1; m--;
                    }
                    if (result < 2)
                    {
                        // After a failed first pass m is -1, so the bound stays -1 and the wrap
                        // pass runs from column 28 down to column 0 over every row.
                        findColumnMaxCount = m; m = 28;
                        result++;
                    }
                }
                if (result == 3)
                {
                    if (_FindAll) { g_StartIndex = _RowIndex; g_ColumnIndex = _ColumnIndex; }
                    else g_C_StartIndex = _RowIndex;
                }
                else
                {
                    // With no match, the stored row is set to Count-1 and the column to 28, where
                    // the wrap starts, so the next backward search starts from the bottom.
                    if (_FindAll)
                    { g_ColumnIndex = 28; g_StartIndex = FileList.Count - 1; }
                    else g_C_StartIndex = FileList.Count - 1;
                }
            }
            else
            {
                while (result < 2)
                {
                    if (_CheckExact)
                    {
                        for (int i = n; i > min; i--)
                        {
                            info = FileList[i][m];
                            if (info != null && info != string.Empty)
                            {
                                if (!_CheckRegister) info = info.ToLower();
                                if (info == _FindText)
                                {
                                    _RowIndex = i; _ColumnIndex = m; result = 3;
                                    break;
                                }
                                else info = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        for (int i = n; i > min; i--)
                        {
                            info = FileList[i][m];
                            if (info != null && info != string.Empty)
                            {
                                if (!_CheckRegister) info = info.ToLower();
                                if (info.Contains(_FindText)) { _RowIndex = i; _ColumnIndex = m; result = 3; break; }
                                else info = string.Empty;
                            }
                        }
                    }
                    if (result < 2)
                    {
                        // Example: with 10 rows and resume row 4, the first pass checks rows 4
                        // down to 0, then min becomes 4 and the wrap pass checks rows 9 down to 5.
                        // With n at -1, min stays -1 and the wrap pass covers the whole column.
                        min = (n > min) ? n : min; n = FileList.Count - 1;
                        result++;
                    }
                }
                if (result == 3)
                {
                    if (_FindAll) { g_StartIndex = _RowIndex; g_ColumnIndex = _ColumnIndex; }
                    else g_C_StartIndex = _RowIndex;
                }
                else
                {

                    // In single-column mode only the row is reset; the column still comes from the
                    // caller on the next call.
                    if (_FindAll)
                    { g_ColumnIndex = 28; g_StartIndex = FileList.Count - 1; }
                    else g_C_StartIndex = FileList.Count - 1;
                }
            }
            return result;
        }
        /// <summary>
        /// Counts matching cells without touching the stored search positions, and a cell counts
        /// once however often the text occurs in it. With _FindAll it covers columns _ColumnIndex
        /// through 27 of every row; otherwise it covers only column _ColumnIndex.
        /// </summary>
        public static int Find_Count(List<BoR_FileInfo> FileList, bool _FindAll, bool _CheckExact, bool _CheckRegister, int _ColumnIndex, string _FindText)
        {
            int result = 0;
            string info = string.Empty;

            int m = _ColumnIndex;
            if (!_CheckRegister) _FindText = _FindText.ToLower();
            if (_FindAll)
            {
                // Exclusive bound: the last column counted is 27, and a start column of 28 or more
                // counts nothing.
                int _MaxColumn = 28;
                for (; m < _MaxColumn; m++)
                {
                    if (_CheckExact)
                    {
                        for (int n = 0; n < FileList.Count; n++)
                        {
                            info = FileList[n][m];
                            if (info != null && info != string.Empty)
                            {
                                if (!_CheckRegister) info = info.ToLower();
                                if (info == _FindText) result++;
                                info = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        for (int n = 0; n < FileList.Count; n++)
                        {
                            info = FileList[n][m];
                            if (info != null && info != string.Empty)
                            {
                                if (!_CheckRegister) info = info.ToLower();
                                if (info.Contains(_FindText)) result++;
                                info = string.Empty;
                            }
                        }
                    }
                }
            }
            else
            {
                if (_CheckExact)
                {
                    for (int n = 0; n < FileList.Count; n++)
                    {
                        info = FileList[n][m];
                        if (info != null && info != string.Empty)
                        {
                            if (!_CheckRegister) info = info.ToLower();
                            if (info == _FindText) result++;
                            info = string.Empty;
                        }
                    }
                }
                else
                {
                    for (int n = 0; n < FileList.Count; n++)
                    {
                        info = FileList[n][m];
                        if (info != null && info != string.Empty)
                        {
                            if (!_CheckRegister) info = info.ToLower();
                            if (info.Contains(_FindText)) result++;
                            info = string.Empty;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Overwrites each matching cell with _ReplaceText and returns how many cells changed. The
        /// column range is the same as in Find_Count, and the stored search positions are left as
        /// they were.
        /// </summary>
        public static int Replace_All(ref List<BoR_FileInfo> FileList, bool _FindAll,
             bool _CheckExact, bool _CheckRegister, int _ColumnIndex, string _FindText, string _ReplaceText)
        {
            int result = 0;
            string info = string.Empty;

            // Only the search text and lowercased copies of cells are compared; the replacement is
            // written with _ReplaceText's own case.
            if (!_CheckRegister) _FindText = _FindText.ToLower();
            if (_FindAll)
            {
                int _MaxColumn = 28;
                // _ColumnIndex is a by-value parameter, so advancing it here does not change the
                // caller's value.
                for (; _ColumnIndex < _MaxColumn; _ColumnIndex++)
                {
                    if (_CheckExact)
                    {
                        for (int i = 0; i < FileList.Count; i++)
                        {
                            info = FileList[i][_ColumnIndex];
                            if (info != null && info != string.Empty)
                            {
                                if (!_CheckRegister) info = info.ToLower();
                                // The write goes through the row's column indexer, so the row in
                                // the caller's list is changed in place.
                                if (info == _FindText) { FileList[i][_ColumnIndex] = _ReplaceText; result++; }
                                info = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < FileList.Count; i++)
                        {
                            info = FileList[i][_ColumnIndex];
                            if (info != null && info != string.Empty)
                            {
                                if (!_CheckRegister) info = info.ToLower();
                                // In substring mode the whole cell is replaced, not just the
                                // matched part: with case ignored and "ab" searched, a cell "xABy"
                                // becomes exactly _ReplaceText.
                                if (info.Contains(_FindText)) { FileList[i][_ColumnIndex] = _ReplaceText; result++; }
                                info = string.Empty;
                            }
                        }
                    }
                }
            }
            else
            {
                // Single-column mode walks every row of column _ColumnIndex once, from row 0 down
                // to the last.
                if (_CheckExact)
                {
                    for (int i = 0; i < FileList.Count; i++)
                    {
                        info = FileList[i][_ColumnIndex];
                        if (info != null && info != string.Empty)
                        {
                            if (!_CheckRegister) info = info.ToLower();
                            if (info == _FindText) { FileList[i][_ColumnIndex] = _ReplaceText; result++; }
                            info = string.Empty;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < FileList.Count; i++)
                    {
                        info = FileList[i][_ColumnIndex];
                        if (info != null && info != string.Empty)
                        {
                            if (!_CheckRegister) info = info.ToLower();
                            if (info.Contains(_FindText)) { FileList[i][_ColumnIndex] = _ReplaceText; result++; }
                            info = string.Empty;
                        }
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
