/*
 * Event data pairing two CommonShape instances, set once through the constructor and exposed
 * through read-only properties.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace CustomControls
{
	public class DrawLineEventArgs : EventArgs
	{
		//========== Member variables
		#region Member variables
		internal CommonShape _shape1;
        internal CommonShape _shape2;

		#endregion
		//========== Constructors
        #region Constructors
        public DrawLineEventArgs(CommonShape shape1, CommonShape shape2)
        {
            _shape1 = shape1;
            _shape2 = shape2;
        }
        #endregion

		//========== Properties
		#region Properties
        public CommonShape Shape1
        {
            get { return _shape1; }
        }

        public CommonShape Shape2
        {
            get { return _shape2; }
        }
        #endregion
	}
}
