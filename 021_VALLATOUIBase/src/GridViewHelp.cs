/*
 * Helpers for a DevExpress GridView whose check-box column is backed by an integer IsSelect
 * property on the items of a List<T>, bound either directly or through a BindingSource. The draw
 * handlers replace the column's default painting with check images, and the click handlers flip
 * IsSelect on one row or on every visible row. CheckStatus recomputes the header state after each
 * change. That state is kept in two places that must stay in step: the column's ImageIndex (1 when
 * all rows are selected) and gridView.Tag (1 when the next header click should select all).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using VALLATO.UI.Base.Properties;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Handler;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;
using
    DevExpress.XtraGrid.Views.Layout.ViewInfo;
using
    DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;

namespace VALLATO.UI.Base
{
    public class GridViewHelp<T>
    {
        /// <summary>
        /// Applies CheckStatus to the sender only when it is a GridView, so the header matches the
        /// data before any click.
        /// </summary>
        public static void InitialColHeader(object sender, string fieldname)
        {
            GridView gView = sender as GridView;
            if (gView != null)
            {              
                CheckStatus(gView, fieldname);
                
            }
        }
        public static void CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e, string columnName)
        {
            GridView gView = sender as GridView;
            if (gView != null)
            {
                // The column is matched by Name here, without regard to case, while the empty-grid
                // loop below matches by FieldName exactly.
                if (e.Column != null && e.Column.Name.ToLower() == columnName.ToLower())
                {
                    e.Column.Caption = string.Empty;
                    e.Info.Caption = string.Empty;
                    e.Column.ImageAlignment = StringAlignment.Center;
                    e.Column.AppearanceHeader.Options.UseTextOptions = false;
                    // The width is forced to 30 pixels, and the grid refreshes only when the width
                    // actually changes, which keeps repeated header paints from refreshing without
                    // end.
                    if (e.Column.Width!=30)
                    {
                        e.Column.Width = 30;
                        gView.RefreshData(); 
                    }
                    // With no rows, the header is reset to the unchecked image and Tag 1, so the
                    // first header click selects all, as in CheckStatus.
                    if (gView.RowCount == 0)
                    {
                        for (int i = 0; i < gView.Columns.Count; i++)
                        {
                            if (gView.Columns[i].FieldName == columnName)
                            {
                                gView.Tag = 1;

                                if (gView.Columns[i].ImageIndex != 0)
                                {
                                    gView.Columns[i].ImageIndex = 0;
                                    gView.RefreshData();   
                                }
                                break;
                            }
                        }
                    }
                   
                }
            }
        }
        /// <summary>
        /// Paints the check image itself and marks the event handled, so the grid's own cell
        /// content is never drawn for this column.
        /// </summary>
        public static void CustomDrawCell(object sender, RowCellCustomDrawEventArgs e, string columnName)
        {
            GridView gView = sender as GridView;
            if (gView != null)
            {
                // A negative RowHandle belongs to a non-data row such as a group row, which has no
                // IsSelect to show.
                if (e != null && e.Column != null  && e.Column.Name.ToLower() == columnName.ToLower() && e.RowHandle >= 0)
                {
                    if (e.RowHandle < gView.RowCount)
                    {
                        Graphics g = e.Graphics;
                        Rectangle r = e.Bounds;
                        Rectangle imageRect = new Rectangle();
                        imageRect.Y = r.Top + 1;
                        // The image is a square inset by one pixel, centred horizontally. Example:
                        // Left=100, Width=30, Height=20 gives Height 18, Width 28 clamped to 18,
                        // and X = 1 + (230/2 - 9) = 107.
                        imageRect.Height = r.Height - 2;
                        imageRect.Width = r.Width - 2;
                        if (imageRect.Width > imageRect.Height)
                            imageRect.Width = imageRect.Height;
                        imageRect.X = 1 + ((r.Left + r.Right) / 2 - imageRect.Width / 2);
                        // A null cell value draws nothing, but the cell is still marked handled,
                        // so it stays blank.
                        if (e.CellValue != null)
                        {
                            int value=(int)e.CellValue;
                            if (value == 1)
                            {

                                // Only the top-left 15x15 pixels of the resource image are scaled
                                // into imageRect. Any IsSelect other than 1 draws the unchecked
                                // image.
                                g.DrawImage(Resources.checked_small, imageRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                            }
                            else
                            {
                                g.DrawImage(Resources.unchecked_small, imageRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                            }
                        }
                        e.Handled = true;
                    }
                }
            }
        }

        #region  定制自己的DataControl 
        /// <summary>
        /// Returns the items with IsSelect == 1 in the grid's current visible order. Rows hidden by
        /// a filter are not counted, because only handles 0 to RowCount-1 are visited.
        /// </summary>
        public static List<T> GetCheckedRows(object sender)
        {
            List<T> lstResult = new List<T>();
            GridView gView = sender as GridView;
            if (gView != null)
            {
                List<T> lstData = new List<T>();
                // The bound type is told apart by its type name. With a BindingSource, the List<T>
                // is its inner DataSource.
                if (gView.GridControl.DataSource.GetType().Name == "BindingSource")
                {
                    lstData =(List<T>)((gView.GridControl.DataSource as BindingSource).DataSource);
                }
                else
                {
                    lstData = (List<T>)gView.GridControl.DataSource;
                }
                if (lstData != null)
                {
                    for (int i = 0; i < gView.RowCount; i++)
                    {
                        int iDataIndex = gView.GetDataSourceRowIndex(i);
                        // Indices past the end of the list are skipped and not read.
                        if (lstData.Count > iDataIndex)
                        {
                            dynamic obj = lstData[iDataIndex];
                            if ((obj.IsSelect == 1))
                            {
                                lstResult.Add(obj);
                            }
                        }
                    }
                }
            }
            return lstResult;
        }

        /// <summary>
        /// 检查界面表格中是否从存早选中项,
        /// 如果有则表头表格显示打勾，否则不显示
        /// </summary>
        public static void CheckStatus(GridView gridView, string FieldName)
        {
            // nIsChk ends up true when the grid is empty or at least one visible row has IsSelect
            // == 0, so the header shows all-checked only when every visible row is selected.
            bool nIsChk = false;
            List<T> _List = new List<T>();
            if (((DevExpress.XtraGrid.GridControl)gridView.GridControl).DataSource.GetType().Name == "BindingSource")
            {
                _List = (List<T>)((((DevExpress.XtraGrid.GridControl)gridView.GridControl).DataSource as BindingSource).DataSource);
            }
            else
            {
                _List = (List<T>)((DevExpress.XtraGrid.GridControl)gridView.GridControl).DataSource;
            }

            if (_List != null)
            {
                if (gridView.RowCount == 0)
                {
                    nIsChk = true;
                }
                else
                {
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        //这一步是解决排序后的行号仍是原样的,实际上可见的行已经是打散重排的了.
                        int iDataIndex = gridView.GetDataSourceRowIndex(i);
                        if (_List.Count > iDataIndex)
                        {
                            dynamic obj = _List[iDataIndex];
                            // The first unselected row settles the result, so the loop stops
                            // there.
                            if (obj.IsSelect == 0)
                            {
                                nIsChk = true;
                                break;
                            };
                        }
                    }                    
                }
                for (int i = 0; i < gridView.Columns.Count; i++)
                {
                    
                    if (gridView.Columns[i].FieldName == FieldName)
                    {
                        if (nIsChk)
                        {                            
                            // Not all selected: image 0 and Tag 1, so the next header click in
                            // HeaderChecked selects all. All selected: image 1 and Tag 0, so the
                            // next click clears all.
                            gridView.Columns[i].ImageIndex= 0;
                            gridView.Tag = 1;                            
                        }
                        else
                        {
                            gridView.Columns[i].ImageIndex = 1;
                            gridView.Tag = 0;
                        }
                        break;
                    }
                }
                // Refreshes the grid so the new header image and any changed IsSelect values are
                // repainted.
                gridView.RefreshData();
            }
        }


        /// <summary>
        /// Toggles one row, but only when the mouse is currently over a cell of fieldName. It
        /// always returns true, whether or not a row changed.
        /// </summary>
        public static bool ClickRowGridCheckBox(object sender, string fieldName, int RowHandle)
        {
            GridView gView = sender as GridView;
            if (gView != null)
            {
                // Commits any open in-place editor before the hit test, so its value is not lost
                // when the data changes.
                gView.PostEditor();
                // Control.MousePosition is in screen coordinates. It is turned into grid client
                // coordinates, because CalcHitInfo takes grid client coordinates.
                System.Drawing.Point point = gView.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = gView.CalcHitInfo(point);
                if (info != null && info.InRowCell && info.Column != null && info.Column.FieldName == fieldName)
                {
                    if (RowHandle >= 0)
                    {
                        RowChecked(gView, fieldName, RowHandle);
                    }  
                }
            }                       
            return true;
        }

        /// <summary>
        /// Handles a click on a cell or on the header of fieldName. The row toggled is the focused
        /// row, not the row under the mouse.
        /// </summary>
        public static bool ClickGridCheckBox(object sender, string fieldName)
        {
            GridView gView = sender as GridView;

            int RowHandle = gView.FocusedRowHandle;
            bool bResult = false;

            if (gView != null)
            {
                gView.PostEditor();
                System.Drawing.Point point = gView.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = gView.CalcHitInfo(point);
                if (info != null && info.InRowCell && info.Column != null && info.Column.FieldName == fieldName)
                {
                    if (RowHandle >= 0)
                    {
                        // Returns true only when a row was toggled or the header handled the
                        // click, and false for clicks anywhere else.
                        bResult = RowChecked(gView, fieldName, RowHandle);
                    }                    
                }else
                {
                    if (info != null && info.InColumn && info.Column != null)
                    {
                        if (info.Column.FieldName == fieldName)
                        {
                            // A header hit goes to HeaderChecked, which selects or clears every
                            // visible row.
                            bResult = HeaderChecked(gView, info);
                        }
                    }
                }
                gView.RefreshData();
            }
           
            return bResult;
        }


        /// <summary>
        /// Flips IsSelect for the data item behind RowHandle. The handle is mapped through
        /// GetDataSourceRowIndex, so sorting and filtering do not change which item is hit.
        /// </summary>
        private static bool RowChecked(GridView gridView, string fieldName, int RowHandle)
        {
            List<T> _List = new List<T>();
            if (((DevExpress.XtraGrid.GridControl)gridView.GridControl).DataSource.GetType().Name == "BindingSource")
            {
                _List = (List<T>)((((DevExpress.XtraGrid.GridControl)gridView.GridControl).DataSource as BindingSource).DataSource);
            }
            else
            {
                _List = (List<T>)((DevExpress.XtraGrid.GridControl)gridView.GridControl).DataSource;
            }

            if (_List != null)
            {
                int iDataIndex = gridView.GetDataSourceRowIndex(RowHandle);
                if (_List.Count > iDataIndex)
                {
                    dynamic obj = _List[iDataIndex];
                    if (obj.IsSelect != null)
                    {
                        // A value of 1 becomes 0, and any other value becomes 1.
                        if (obj.IsSelect == 1)
                        {
                            obj.IsSelect = 0;
                        }
                        else
                        {
                            obj.IsSelect = 1;
                        }
                    }

                    // Recomputes the header image and Tag, because one row change can complete or
                    // break the all-selected state.
                    CheckStatus(gridView, fieldName);
                }
            }
            return true;
        }

        /// <summary>
        /// Sets IsSelect on every visible row to the same value, based on Tag, and flips Tag and
        /// the header image to match.
        /// </summary>
        private static bool HeaderChecked(GridView gridView, GridHitInfo info)
        {
            bool bResult = false;
            List<T> _List = new List<T>();
            if (((DevExpress.XtraGrid.GridControl)gridView.GridControl).DataSource.GetType().Name == "BindingSource")
            {
                _List = (List<T>)((((DevExpress.XtraGrid.GridControl)gridView.GridControl).DataSource as BindingSource).DataSource);
            }
            else
            {
                _List = (List<T>)((DevExpress.XtraGrid.GridControl)gridView.GridControl).DataSource;
            }

            if (_List != null)
            {
                // Only a hit with a negative row handle is treated as the header; otherwise it
                // returns false and changes nothing.
                if (info.RowHandle < 0)
                {
                    int nStatus = 0;
                    if (gridView.Tag != null)
                    {
                        // Tag 1 means the rows are not all selected, so this click selects all and
                        // shows image 1.
                        if (int.Parse(gridView.Tag.ToString()) == 1)
                        {
                            nStatus = 1;
                            gridView.Tag = 0;
                            info.Column.ImageIndex = 1;
                        }
                        else
                        {
                            // With Tag 0 this click clears every row. When Tag is null, nStatus
                            // stays 0, so rows are cleared but Tag and the image are left
                            // unchanged.
                            gridView.Tag = 1;
                            nStatus = 0;
                            info.Column.ImageIndex = 0;
                        }
                    }
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        // Only visible rows are changed; items hidden by a filter keep their
                        // IsSelect value.
                        int iDataIndex = gridView.GetDataSourceRowIndex(i);
                        dynamic obj = _List[iDataIndex];
                        if (nStatus == 1)
                        {
                            obj.IsSelect = 1;

                        }
                        else if (nStatus == 0)
                        {

                            obj.IsSelect = 0;
                        }
                    }
                    bResult = true;
                }
            }
            return bResult;
        }
        #endregion
    }
}
