using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.Design
{
    internal partial class RowLayoutDesignerColumnListControl
    {
        #region listBox_MouseDown

        /// <summary>
        /// A left press on an item arms a drag of its column: a header element of the column, made in the grid control's
        /// element tree, becomes the drag element, and the press point and the item's rectangle are kept in list box
        /// coordinates. The drag itself is handed to the grid control by the mouse move handler once the mouse has moved
        /// far enough.
        /// </summary>
        private void listBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.ResetDragDropInfo();

            if (MouseButtons.Left != e.Button)
                return;

            int index = this.ListBox.IndexFromPoint(e.X, e.Y);

            if (index < 0)
                return;

            ListBoxDrawItemUIElement listBoxDrawItemUIElement = this.ListBox.Items[index] as ListBoxDrawItemUIElement;

            if (null == listBoxDrawItemUIElement)
                return;

            UltraGridColumn column = null;
            HeaderUIElement headerElement = this.GetHeaderElement(listBoxDrawItemUIElement.Header.Column.Key, ref column);

            // Without an element to drag there is nothing to hand over.
            if (null == headerElement)
                return;

            this.columnBeingDragged = column;
            this.dragElem = headerElement;
            this.dragItemRect = listBoxDrawItemUIElement.Rect;
            this.lastMouseDownPoint = new Point(e.X, e.Y);
            this.dragOffset = new Point(e.X - this.dragItemRect.X, e.Y - this.dragItemRect.Y);

            // The list box holds the mouse until the drag is handed to the grid control or the button is released.
            this.hasCapture = true;
        }

        #endregion //listBox_MouseDown
    }
}
