using System.Drawing;

using System.Runtime.CompilerServices;

using System.Windows.Forms;

using DotNETViewerComponent;



namespace ViewerDrawTools

{
    /// <summary>
    /// Tool that resizes the markup at index 0 of the draw area's graphics list by dragging one of
    /// its handles.
    /// </summary>
    class ResizeTool : VXeEU5CeDbTKPNQZv1.db7R7f9BfVJnYGnspj

    {

        /// <summary>

        /// Handles a mouse down event in the draw area. Finds the markup under the mouse cursor and selects it.

        /// </summary>

        /// <param name="a">The DrawArea in which the mouse down event occurred</param>

        /// <param name="b">arguments of the MouseEvent</param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnMouseDown(DrawArea a, MouseEventArgs b)

        {

            Point c = NwXMsAoUcw(a, b);



            KS0Mgbvkkw(a, new i5IuKAsC9tPVSKF0tX.VRCEbZ3Wl3YhOCvl0B(c.X, c.Y, 1, 1));

        }



        /// <summary>

        /// Handles a mouse move event in the draw area. If the mouse button is pressed during the mouse move 

        /// and a markup is selected the current selected markup will be resized.

        /// </summary>

            /// <param name="a">The DrawArea in which the mouse move event occurred</param>

            /// <param name="b">arguments of the MouseEvent</param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnMouseMove(DrawArea a, MouseEventArgs b)

        {

            if (a != null)

            {

                // Only the first markup is resized; when that slot is null the move does nothing,
                // not even a cursor change.
                if (a.GraphicsList[0] != null)

                {

                    Point c = NwXMsAoUcw(a, b);



                    // The cursor is updated on every move, even when no button is pressed.
                    a.Cursor = UyKMXgjJBQ();



                    //resize selected markup

                    if (b.Button == MouseButtons.Left)

                    {

                        // Handle 5 is always the one moved, whichever handle was pressed.
                        a.GraphicsList[0].MoveHandleTo(c, 5);

                        a.Refresh();

                        // The list is marked dirty after the repaint, so the change is recorded as
                        // unsaved.
                        a.GraphicsList.Dirty = true;

                    }

                }

            }

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResizeTool()

        {

            MrIsxht7E1OaQ8eH4VF.Wtt10TtPQrykupIK7Yn.pXcpi8yz4Ogd7();

        }

    }

}
