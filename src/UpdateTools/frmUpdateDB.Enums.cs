/*
 * Declares the form's nested enums for where an update file comes from, which kind of database
 * object it touches and which operation it performs.
 */
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using Telerik.WinControls.UI;
using DataApp;

using BaseF2;
using Microsoft.Win32;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Janus.Windows.EditControls;

namespace UpdateTools
{
    public partial class frmUpdateDB : BaseF2.frmBase
    {
        public enum eHowGetUpdateFile
        {
            formLocalSystem,
            fromInternet,
            fromServer
        }

        public enum eObjectType
        {
            /// <summary>
            /// none stands for the absence of any object kind.
            /// </summary>
            sp, view, function, trigger, typeTable ,none
        }


        public enum eOprationType
        {
            ChangeTable, dropObject, CreateType, CreateFuncion, CreateView, CreateSP, DeleteInsertTable, SysncTable, CreateTrigger
        }
    }
}
