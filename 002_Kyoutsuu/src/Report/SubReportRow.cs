/*
 * Lays out one row of equal-width text boxes per item in a sub-report section. It also formats
 * dates and code values for those boxes, turning an unset date or an unknown code into an empty
 * cell. Callers pass a row index, so row i sits RowHeight × i inches down.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.SectionReportModel;
using Kyoutsuu.Util;

namespace Kyoutsuu.Report
{
    /// <summary>
    /// 繰り返し項目のサブレポートで１件を１行に並べる
    /// </summary>
    internal static class SubReportRow
    {
        /// <summary>行の高さ(inch)</summary>
        private const float RowHeight = 0.2F;

        /// <summary>行の幅(inch)</summary>
        private const float RowWidth = 7.3F;

        /// <summary>
        /// row行目に、texts を同じ幅のテキストボックスで左から並べる
        /// </summary>
        public static void Add(Section section, int row, params string[] texts)
        {
            // Each column gets an equal share of the row. With 3 texts each box is about 2.433
            // wide, starting at x 0, 2.433 and 4.867. With no texts the loop never runs, so
            // nothing is added.
            float width = RowWidth / texts.Length;
            for (int i = 0; i < texts.Length; i++)
            {
                // Names join the row and column, such as txt2_1, so they stay distinct within one
                // section.
                section.Controls.Add(new TextBox
                {
                    Name = string.Format("txt{0}_{1}", row, i),
                    Location = new System.Drawing.PointF(width * i, RowHeight * row),
                    Width = width,
                    Height = RowHeight,
                    Text = texts[i],
                });
            }
        }

        /// <summary>
        /// 日付を帳票の書式にする（未入力は空欄）
        /// </summary>
        public static string FormatDate(DateTime date)
        {
            // DBNULL_DATETIME marks a date that was never entered, and it prints as an empty cell.
            return date == ConstantManager.DBNULL_DATETIME ? "" : date.ToString("yyyy年　MM月　dd日");
        }

        /// <summary>
        /// コードの名称（該当なしは空欄）
        /// </summary>
        public static string CodeName(Dictionary<int, string> codes, int code)
        {
            string name;
            // A code missing from the dictionary gives an empty string rather than an exception.
            return codes.TryGetValue(code, out name) ? name : "";
        }
    }
}
