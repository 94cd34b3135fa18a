/*
 * Stacks the detail section's labels, text boxes, shapes, lines and subreports top to bottom each
 * time the section prints, so that no row overlaps or leaves a gap once its controls have their
 * current heights. Each row's top y is the row above's top plus its final height, so the order of
 * statements matters: a row may only be placed after the row above it has been resized. Within a
 * row, the cells are set to one common height, usually the tallest text box, so that the cell
 * borders line up. X positions are never changed; only Y positions, heights and the Y ends of one
 * line are written. The locals height and y are reused by every row block.
 */
using System;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Viewer;
using GrapeCity.ActiveReports.Viewer.Win;
using System.Windows.Forms;

namespace Kyoutsuu.Report
{
    /// <summary>
    /// 症例(個別症例)報告書
    /// </summary>
    public partial class KobetuSyoureiReport : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Handler for the detail section's BeforePrint event; it reads and rewrites the controls'
        /// geometry in place, so the values it leaves on a control are the ones the next row block
        /// reads.
        /// </summary>
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // 初期値
            float height = 0;
            // Top of the row being placed; each block below recomputes it from a control of the
            // row above and never keeps it from the previous block.
            float y = 0;

            // レイアウトのずれ補正

            // *** 識別番号行
            height = txtShikibetsuBango.Height;
            // Takes the larger of the two text box heights, e.g. 0.25 and 0.4 give 0.4, which is
            // then given to all eight cells of the row.
            if (height < txtHoukokuKaisu.Height)
                height = txtHoukokuKaisu.Height;
            // Labels 4 to 9 and both text boxes share this height, so a tall number in one box
            // stretches the whole row.
            label4.Height = height;
            label5.Height = height;
            label6.Height = height;
            label7.Height = height;
            label8.Height = height;
            label9.Height = height;
            txtShikibetsuBango.Height = height;
            txtHoukokuKaisu.Height = height;

            // *** 報告者行（１）
            y = label4.Location.Y + height;
            // Row 1 of the reporter block sits directly under the identification row, whose top is
            // taken from label4 and whose height was just equalized.
            label10.Location = new PointF(label10.Location.X, y);
            label11.Location = new PointF(label11.Location.X, y);
            label12.Location = new PointF(label12.Location.X, y);
            label13.Location = new PointF(label13.Location.X, y);
            label14.Location = new PointF(label14.Location.X, y);
            label15.Location = new PointF(label15.Location.X, y);
            // The shapes move to the same y as their labels so that they stay level with them when
            // the rows above grow.
            shapeFuguai.Location = new PointF(shapeFuguai.Location.X, y);
            shapeYugaijisho.Location = new PointF(shapeYugaijisho.Location.X, y);
            shapeKokunai.Location = new PointF(shapeKokunai.Location.X, y);
            shapeGaikoku.Location = new PointF(shapeGaikoku.Location.X, y);
            height = 0;
            // The row height becomes the maximum of label10 to label15, which is then applied to
            // all six labels.
            height = label10.Height;
            if (height < label11.Height)
                height = label11.Height;
            if (height < label12.Height)
                height = label12.Height;
            if (height < label13.Height)
                height = label13.Height;
            if (height < label14.Height)
                height = label14.Height;
            if (height < label15.Height)
                height = label15.Height;
            label10.Height = height;
            label11.Height = height;
            label12.Height = height;
            label13.Height = height;
            label14.Height = height;
            label15.Height = height;
            // ラベル３
            label3.Height = label4.Height + label10.Height;

            // *** 報告者行（２）
            y = label3.Location.Y + label3.Height;
            // Row 2 starts at the bottom of label3, that is, below both rows that label3 spans.
            label16.Location = new PointF(label16.Location.X, y);
            txtIppouNyusyuBi.Location = new PointF(txtIppouNyusyuBi.Location.X, y);
            label17.Location = new PointF(label17.Location.X, y);
            txtSaishinNyusyuBi.Location = new PointF(txtSaishinNyusyuBi.Location.X, y);

            // *** 報告者行（３）
            y = label16.Location.Y + label16.Height;
            // Only label16's height sets where row 3 starts, so a taller date box in row 2 does
            // not push this row down.
            label18.Location = new PointF(label18.Location.X, y);
            txtZikaiYoteiBi.Location = new PointF(txtZikaiYoteiBi.Location.X, y);
            label19.Location = new PointF(label19.Location.X, y);
            // 着眼第14条：被験者報告等［被験者報告等］の次回予定日が下の線にかさなるため、線を下に移動
            // 線の縦幅を取得
            float lineHeight = line2.Y2 - line2.Y1;
            // lineHeight keeps the line's vertical extent; e.g. Y1 1.9 and Y2 2.4 with y = 2.0
            // become 2.0 and 2.5.
            line2.Y1 = y;
            line2.Y2 = y + lineHeight;

            // *** 報告者行（４）
            y = label18.Location.Y + label18.Height;
            // Each of reporter rows 4 and 5 starts at the bottom of the first label of the row
            // above and moves its shapes with its labels.
            label20.Location = new PointF(label20.Location.X, y);
            label21.Location = new PointF(label21.Location.X, y);
            label22.Location = new PointF(label22.Location.X, y);
            label23.Location = new PointF(label23.Location.X, y);
            shapeFuguaiJyokyoAri.Location = new PointF(shapeFuguaiJyokyoAri.Location.X, y);
            shapeFuguaiJyokyoNasi.Location = new PointF(shapeFuguaiJyokyoNasi.Location.X, y);
            shapeFuguaiJyokyoFumei.Location = new PointF(shapeFuguaiJyokyoFumei.Location.X, y);

            // *** 報告者行（５）
            y = label20.Location.Y + label20.Height;
            label24.Location = new PointF(label24.Location.X, y);
            label25.Location = new PointF(label25.Location.X, y);
            label26.Location = new PointF(label26.Location.X, y);
            label27.Location = new PointF(label27.Location.X, y);
            shapeYugaiHatugenAri.Location = new PointF(shapeYugaiHatugenAri.Location.X, y);
            shapeYugaiHatugenNasi.Location = new PointF(shapeYugaiHatugenNasi.Location.X, y);
            shapeYugaiHatugenFumei.Location = new PointF(shapeYugaiHatugenFumei.Location.X, y);

            // *** 報告者行（６）
            y = label24.Location.Y + label24.Height;
            // Row 6 holds the 報告者 text box and the 法人名 text box side by side; label30 is then
            // matched to the 法人名 text box.
            label28.Location = new PointF(label28.Location.X, y);
            label29.Location = new PointF(label29.Location.X, y);
            label30.Location = new PointF(label30.Location.X, y);
            txtTantousya.Location = new PointF(txtTantousya.Location.X, y);
            txtHouzin.Location = new PointF(txtHouzin.Location.X, y);
            // 高さは法人名と合わせておく
            label30.Height = txtHouzin.Height;

            // *** 報告者行（７）
            y = label30.Location.Y + label30.Height;
            label31.Location = new PointF(label31.Location.X, y);
            // The branch that follows makes the 報告者 column equal the 法人名 + 部署名 stack. For example,
            // txtTantousya 0.8, txtHouzin 0.3 and txtBusyo 0.2 take the first branch: label29
            // becomes 0.8, and label31 and txtBusyo become 0.5, so 0.3 + 0.5 = 0.8. With
            // txtTantousya 0.4, the else branch raises label29 and txtTantousya to 0.5, and
            // label31 takes 0.2.
            txtBusyo.Location = new PointF(txtBusyo.Location.X, y);

            // 報告者の２行目
            if (txtTantousya.Height > (txtHouzin.Height + txtBusyo.Height))
            {
                // 報告者のラベルを報告者のTextboxの高さに合わせる
                label29.Height = txtTantousya.Height;
                // 法人名のラベルを報告者のTextboxとのずれ分を含めた高さにする
                label31.Height = txtTantousya.Height - txtHouzin.Height;
                // 部署名のTextboxを報告者のTextboxとのずれ分を含めた高さにする
                txtBusyo.Height = txtTantousya.Height - txtHouzin.Height;
            }
            else
            {
                // 報告者のラベルを法人名と部署名のTextboxを足した高さにする
                label29.Height = txtHouzin.Height + txtBusyo.Height;
                // 報告者のTextboxを法人名と部署名のTextboxを足した高さにする
                txtTantousya.Height = txtHouzin.Height + txtBusyo.Height;
                // 法人名のラベルを報告者のTextboxとの差分の高さにする
                label31.Height = txtBusyo.Height;
            }

            // *** 報告者行（８）
            y = label29.Location.Y + label29.Height;
            // Row 8 starts at the bottom of label29, which after the branch above is the common
            // bottom of the 報告者 column and the 法人名/部署名 stack.
            label32.Location = new PointF(label32.Location.X, y);
            txtZyusyo.Location = new PointF(txtZyusyo.Location.X, y);
            // The 住所 label copies its text box's height, so a multi-line address also moves row 9
            // down.
            label32.Height = txtZyusyo.Height;

            // *** 報告者行（９）
            y = label32.Location.Y + label32.Height;
            // Row 9 holds three label and text box pairs on one line.
            label33.Location = new PointF(label33.Location.X, y);
            txtDenwa.Location = new PointF(txtDenwa.Location.X, y);
            label34.Location = new PointF(label34.Location.X, y);
            txtFax.Location = new PointF(txtFax.Location.X, y);
            label35.Location = new PointF(label35.Location.X, y);
            txtEmail.Location = new PointF(txtEmail.Location.X, y);

            // 高さ
            height = txtDenwa.Height;
            // The row height is the maximum of the three text boxes, e.g. 0.25, 0.5 and 0.3 give
            // 0.5 for all six controls.
            if (height < txtFax.Height)
                height = txtFax.Height;
            if (height < txtEmail.Height)
                height = txtEmail.Height;
            // Labels are not part of the maximum, so a label taller than all three text boxes is
            // shrunk to the text box height.
            label33.Height = height;
            txtDenwa.Height = height;
            label34.Height = height;
            txtFax.Height = height;
            label35.Height = height;
            txtEmail.Height = height;
            // ラベル２８
            label28.Height = label29.Height + label32.Height + label33.Height;

            // *** 報告者行（10）
            y = label28.Location.Y + label28.Height;
            // label28 spans rows 6 to 9, so its height is label29 + label32 + label33, and label36
            // starts where that span ends.
            label36.Location = new PointF(label36.Location.X, y);

            // *** 被験者情報行（１）
            y = label36.Location.Y + label36.Height;
            // Subject row 1 starts under label36, which counts as a one-line heading row.
            label37.Location = new PointF(label37.Location.X, y);
            label38.Location = new PointF(label38.Location.X, y);
            label39.Location = new PointF(label39.Location.X, y);
            label40.Location = new PointF(label40.Location.X, y);
            label41.Location = new PointF(label41.Location.X, y);
            label42.Location = new PointF(label42.Location.X, y);
            txtHikensyaRyakumei.Location = new PointF(txtHikensyaRyakumei.Location.X, y);
            txtNenrei.Location = new PointF(txtNenrei.Location.X, y);
            txtTaizyu.Location = new PointF(txtTaizyu.Location.X, y);
            txtSincho.Location = new PointF(txtSincho.Location.X, y);
            shapeOtoko.Location = new PointF(shapeOtoko.Location.X, y);
            shapeOnna.Location = new PointF(shapeOnna.Location.X, y);

            // 高さ
            height = txtHikensyaRyakumei.Height;
            // As in row 9, only the four text boxes decide the row height; labels 37 to 42 are set
            // to it afterwards.
            if (height < txtNenrei.Height)
                height = txtNenrei.Height;
            if (height < txtTaizyu.Height)
                height = txtTaizyu.Height;
            if (height < txtSincho.Height)
                height = txtSincho.Height;
            label37.Height = height;
            label38.Height = height;
            label39.Height = height;
            label40.Height = height;
            label41.Height = height;
            label42.Height = height;
            txtHikensyaRyakumei.Height = height;
            txtNenrei.Height = height;
            txtTaizyu.Height = height;
            txtSincho.Height = height;

            // *** 被験者情報行（２）
            y = label37.Location.Y + label37.Height;
            // Subject row 2 starts at the bottom of label37, which now has the equalized height of
            // row 1.
            label43.Location = new PointF(label43.Location.X, y);
            label44.Location = new PointF(label44.Location.X, y);

            // *** 被験者情報行（３）
            y = label44.Location.Y + label44.Height;
            // subReport1 goes under label44; its height is read afterwards, so the rows below
            // follow whatever height it has at this point.
            subReport1.Location = new PointF(subReport1.Location.X, y);

            // *** 被験者情報行（４）背景等
            y = subReport1.Location.Y + subReport1.Height;
            // The row after subReport1 uses the subreport's current top and height.
            label45.Location = new PointF(label45.Location.X, y);
            label69.Location = new PointF(label69.Location.X, y);

            // *** 被験者情報行（５）被験者背景等項目
            y = label45.Location.Y + label45.Height;
            // subReport2 starts below the label45 heading row.
            subReport2.Location = new PointF(subReport2.Location.X, y);

            // *** 被験者情報行（６）被験者背景等項目
            y = subReport2.Location.Y + subReport2.Height;
            label46.Location = new PointF(label46.Location.X, y);
            label47.Location = new PointF(label47.Location.X, y);
            // The text box sits one label46 height below the row top, under the heading labels
            // that share y.
            txtHatsugenZyokyoKeika.Location = new PointF(txtHatsugenZyokyoKeika.Location.X, y + label46.Height);

            // *** 試験行（０）
            y = txtHatsugenZyokyoKeika.Location.Y + txtHatsugenZyokyoKeika.Height;
            // The test block heading starts where the text box ends, so a longer entry pushes the
            // whole test block down.
            label48.Location = new PointF(label48.Location.X, y);

            // *** 試験行（１）
            y = label48.Location.Y + label48.Height;
            label49.Location = new PointF(label49.Location.X, y);
            label50.Location = new PointF(label50.Location.X, y);
            txtTikenShikibetsuKigou.Location = new PointF(txtTikenShikibetsuKigou.Location.X, y);
            txtRuibetsu.Location = new PointF(txtRuibetsu.Location.X, y);

            // 高さ
            height = txtTikenShikibetsuKigou.Height;
            // The larger of the two text boxes sets the height of both labels and both text boxes,
            // e.g. 0.3 and 0.6 give 0.6.
            if (height < txtRuibetsu.Height)
                height = txtRuibetsu.Height;
            label49.Height = height;
            label50.Height = height;
            txtTikenShikibetsuKigou.Height = height;
            txtRuibetsu.Height = height;

            // *** 試験行（２）
            y = label49.Location.Y + label49.Height;
            // Test row 2 repeats the same pattern: two labels and two text boxes equalized to the
            // taller text box.
            label51.Location = new PointF(label51.Location.X, y);
            label52.Location = new PointF(label52.Location.X, y);
            txtIppanMeisyo.Location = new PointF(txtIppanMeisyo.Location.X, y);
            txtClassBunrui.Location = new PointF(txtClassBunrui.Location.X, y);

            // 高さ
            height = txtIppanMeisyo.Height;
            if (height < txtClassBunrui.Height)
                height = txtClassBunrui.Height;
            label51.Height = height;
            label52.Height = height;
            txtIppanMeisyo.Height = height;
            txtClassBunrui.Height = height;

            // *** 試験行（３）
            y = label51.Location.Y + label51.Height;
            label53.Location = new PointF(label53.Location.X, y);
            txtKeikakuTodokedeBi.Location = new PointF(txtKeikakuTodokedeBi.Location.X, y);
            // In single-pair rows, the label takes the text box's height, so the next row starts
            // at the bottom of the text box.
            label53.Height = txtKeikakuTodokedeBi.Height;

            // *** 試験行（４）
            y = label53.Location.Y + label53.Height;
            label54.Location = new PointF(label54.Location.X, y);
            txtTikenGaiyo.Location = new PointF(txtTikenGaiyo.Location.X, y);
            // Same pairing for the 概要 row; a long summary lengthens label54 to match.
            label54.Height = txtTikenGaiyo.Height;

            // *** 試験行（５）
            y = label54.Location.Y + label54.Height;
            label55.Location = new PointF(label55.Location.X, y);
            txtKikiSyosai.Location = new PointF(txtKikiSyosai.Location.X, y);
            label55.Height = txtKikiSyosai.Height;

            // *** 試験行（６）
            y = label55.Location.Y + label55.Height;
            // Test rows 6 to 8 hold only labels and shapes, and each row starts at the bottom of
            // its first label, so their heights are not recalculated.
            label56.Location = new PointF(label56.Location.X, y);
            label57.Location = new PointF(label57.Location.X, y);
            label58.Location = new PointF(label58.Location.X, y);
            label65.Location = new PointF(label65.Location.X, y);
            shapeKoudoKanriIryokiki.Location = new PointF(shapeKoudoKanriIryokiki.Location.X, y);
            shapeKanriIryokiki.Location = new PointF(shapeKanriIryokiki.Location.X, y);
            shapeIppanIryokiki.Location = new PointF(shapeIppanIryokiki.Location.X, y);

            // *** 試験行（７）
            y = label56.Location.Y + label56.Height;
            // Row 7 starts at label56's bottom; label65, placed in row 6, is not moved here.
            label59.Location = new PointF(label59.Location.X, y);
            label60.Location = new PointF(label60.Location.X, y);
            label61.Location = new PointF(label61.Location.X, y);
            shapeSeibutuYuraiIryokiki.Location = new PointF(shapeSeibutuYuraiIryokiki.Location.X, y);
            shapeTokuteiSeibutuYuraiIryokiki.Location = new PointF(shapeTokuteiSeibutuYuraiIryokiki.Location.X, y);
            shapeSonota.Location = new PointF(shapeSonota.Location.X, y);

            // *** 試験行（８）
            y = label59.Location.Y + label59.Height;
            // Row 8 starts at label59's bottom.
            label62.Location = new PointF(label62.Location.X, y);
            label63.Location = new PointF(label63.Location.X, y);
            label64.Location = new PointF(label64.Location.X, y);
            shapeTankaiSiyoIryokiki.Location = new PointF(shapeTankaiSiyoIryokiki.Location.X, y);
            shapeHanpukuSiyoIryokiki.Location = new PointF(shapeHanpukuSiyoIryokiki.Location.X, y);

            // *** 試験行（９）
            y = label65.Location.Y + label65.Height;
            // Row 9 takes y from label65, placed in row 6, rather than from row 8, so its position
            // depends on label65's height, not on label62's.
            label66.Location = new PointF(label66.Location.X, y);
            label68.Location = new PointF(label68.Location.X, y);
            labelSiyoKaisu.Location = new PointF(labelSiyoKaisu.Location.X, y);
            label70.Location = new PointF(label70.Location.X, y);
            // label67 and shapeFumei sit one label66 height lower, forming a second line inside
            // row 9.
            label67.Location = new PointF(label67.Location.X, y + label66.Height);
            shapeMisiyo.Location = new PointF(shapeMisiyo.Location.X, y);
            // The offsets divide centimeters by 2.54 to get inches, the unit of section report
            // coordinates: 0.54 cm is about 0.213 in and 0.13 cm is about 0.051 in below the row
            // top.
            shapeSyokaiSiyo.Location = new PointF(shapeSyokaiSiyo.Location.X, y + (float.Parse("0.54") / float.Parse("2.54")));
            shapeSiyoKaisu.Location = new PointF(shapeSiyoKaisu.Location.X, y + (float.Parse("0.13") / float.Parse("2.54")));
            shapeFumei.Location = new PointF(shapeFumei.Location.X, y + label66.Height);


            // *** 試験行（１０）
            y = label70.Location.Y + label70.Height;
            // Row 10 starts at the bottom of label70, so label70's height sets the depth of row 9.
            label71.Location = new PointF(label71.Location.X, y);
            label72.Location = new PointF(label72.Location.X, y);
            label73.Location = new PointF(label73.Location.X, y);
            shapeGenpinKaisyu.Location = new PointF(shapeGenpinKaisyu.Location.X, y);
            shapeGenpinMikaisyu.Location = new PointF(shapeGenpinMikaisyu.Location.X, y);
            shapeHaiki.Location = new PointF(shapeHaiki.Location.X, y);
            shapeTainaiIzan.Location = new PointF(shapeTainaiIzan.Location.X, y);
            shapeKaisyuYotei.Location = new PointF(shapeKaisyuYotei.Location.X, y);
            shapeKaisyuFuno.Location = new PointF(shapeKaisyuFuno.Location.X, y);

            // *** 試験行（１１）
            y = label71.Location.Y + label71.Height;
            // Each row below is a label and text box pair; the label copies the text box height,
            // and the next row starts at the label's bottom.
            label74.Location = new PointF(label74.Location.X, y);
            txtHeiyoRyoho.Location = new PointF(txtHeiyoRyoho.Location.X, y);
            label74.Height = txtHeiyoRyoho.Height;

            // *** 試験行（１２）
            y = label74.Location.Y + label74.Height;
            label75.Location = new PointF(label75.Location.X, y);
            txtBiko.Location = new PointF(txtBiko.Location.X, y);
            label75.Height = txtBiko.Height;

            // *** 評価行（０）
            y = label75.Location.Y + label75.Height;
            // The label76 heading starts under the 備考 row.
            label76.Location = new PointF(label76.Location.X, y);

            // *** 入力者行（１）
            y = label76.Location.Y + label76.Height;
            // Input rows 1 to 5 chain the same way, so every multi-line entry moves all later rows
            // down by its extra height.
            label77.Location = new PointF(label77.Location.X, y);
            txtCyosaKekka.Location = new PointF(txtCyosaKekka.Location.X, y);
            label77.Height = txtCyosaKekka.Height;

            // *** 入力者行（２）
            y = label77.Location.Y + label77.Height;
            label78.Location = new PointF(label78.Location.X, y);
            txtTantoiIken.Location = new PointF(txtTantoiIken.Location.X, y);
            label78.Height = txtTantoiIken.Height;

            // *** 入力者行（３）
            y = label78.Location.Y + label78.Height;
            label79.Location = new PointF(label79.Location.X, y);
            txtHokokusyaIken.Location = new PointF(txtHokokusyaIken.Location.X, y);
            label79.Height = txtHokokusyaIken.Height;

            // *** 入力者行（４）
            y = label79.Location.Y + label79.Height;
            label80.Location = new PointF(label80.Location.X, y);
            txtKoremadenoTaio.Location = new PointF(txtKoremadenoTaio.Location.X, y);
            label80.Height = txtKoremadenoTaio.Height;

            // *** 入力者行（５）
            y = label80.Location.Y + label80.Height;
            label81.Location = new PointF(label81.Location.X, y);
            txtKongonoTaio.Location = new PointF(txtKongonoTaio.Location.X, y);
            label81.Height = txtKongonoTaio.Height;

            // *** 入力者行（６）
            y = label81.Location.Y + label81.Height;
            label82.Location = new PointF(label82.Location.X, y);
            // The date text box sits one label82 height below the row top, directly under its
            // label.
            txtHokokuNengapi.Location = new PointF(txtHokokuNengapi.Location.X, y + label82.Height);

            // *** 入力者行（７）
            y = subReport3.Location.Y + subReport3.Height;
            // label83's y comes from subReport3's current top and height, which this handler does
            // not change, so it follows wherever subReport3 already is.
            label83.Location = new PointF(label83.Location.X, y);
        }
    }
}
