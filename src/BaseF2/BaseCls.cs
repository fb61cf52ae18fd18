/*
 * Declares part of the frmBase form: a refresh-scope enum, a reflection helper that gathers UI
 * component fields from an object, and a before-save-attachment delegate with its event arguments.
 * The helper reads the instance fields of the object's runtime type and of its direct base type,
 * filters them by field type name, and casts each value to Component. Nothing is read until the
 * caller enumerates the result. The event arguments carry table and header ids, a byte payload, a
 * settable Cancel flag and a fixed attachment type.
 */
using System;
using System.Windows.Forms;
using BaseOperationClass;
using ClientService;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using DataApp;
using System.Collections;
using System.Data;
using System.Security;
using System.Threading;
using Janus.Windows.ButtonBar;
using Janus.Windows.GridEX;
using WelreVel;
using MHSession;
using Reports;
using CustomControls;
using Telerik.WinControls;
using Janus.Windows.UI.CommandBars;
using Telerik.WinControls.UI;
using EventArgs = System.EventArgs;
using Timer = System.Timers.Timer;
using ToolTip = System.Windows.Forms.ToolTip;

namespace BaseF2
{

    public partial class frmBase : RadForm
    {
        public enum ControlTypeRefresh
        {
            All,
            GridFont,
        };

        /// <summary>
        /// Only the runtime type and one base level are inspected, so private fields declared two
        /// or more levels up are not reached.
        /// </summary>
        IEnumerable<Component> GetMyFieldsInfo(object obj)
        {
            // The IsPublic test admits any field whose declared type is public, so this query
            // takes far more than the listed names. The "as" cast gives null when a field holds
            // null or holds a value that is not a Component.
            var myfield1 = from f in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                           where f.FieldType.Name == "Button" || f.FieldType.Name == "ButtonBar"
                           || f.FieldType.Name == "MenuStrip" || f.FieldType.Name == "CommandBar"
                           || f.FieldType.Name == "UIRebar" || f.FieldType.Name == "ColorPicker"
                           || f.FieldType.Name == "BubbleBar" || f.FieldType.Name == "VSToolStrip"
                           || f.FieldType.IsPublic
                           || f.FieldType.ToString().Contains("Telerik.WinControls.UI.RadMenuItem")
                           || f.FieldType.ToString().Contains("Telerik.WinControls.RadItem")
                           || f.FieldType.Name == "ToolStripButton"
                           || f.FieldType.Name == "RadStatusStrip" || f.FieldType.Name == "RadButton"
                           || f.FieldType.Name == "RadPageViewPage" || f.FieldType.Name == "RadGroupBox"
                           || f.FieldType.Name == "RadMenuItem" || f.FieldType.Name == "StatusStrip" || f.FieldType.Name == "FlowLayoutPanel"
                           || f.FieldType.Name == "SmartTextbox|TextBox" || f.FieldType.Name == "SplitContainer" || f.FieldType.Name == "ToolStrip"
                           || f.FieldType.Name == "TabControl" || f.FieldType.Name == "TabPage" || f.FieldType.Name == "Panel"
                           || f.FieldType.Name == "Label" || f.FieldType.Name == "TextBox" || f.FieldType.Name == "ComboBox"
                           || f.FieldType.Name == "DateTimePicker" || f.FieldType.Name == "CheckBox"
                           || f.FieldType.Name == "RichTextBox" || f.FieldType.Name == "TextBox" || f.FieldType.Name == "ComboBox"
                           || f.FieldType.Name == "CheckBox" || f.FieldType.Name == "RadioButton"
                           || f.FieldType.Name == "SmartTextbox|TextBox"

                           select f.GetValue(obj) as Component;

                // GetFields on the derived type does not return private fields declared on the
                // base, which is why the base type is queried separately. Its filter is a narrower
                // name list, with no IsPublic clause.
                var myfield2 = from f in obj.GetType().BaseType.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                               where  f.FieldType.ToString().Contains("Telerik.WinControls.RadItem")
                               || f.FieldType.Name == "RadStatusStrip"
                               || f.FieldType.Name == "RadPageViewPage"
                               || f.FieldType.Name == "RadButton"
                               || f.FieldType.Name == "RadGroupBox"
                               || f.FieldType.ToString().Contains("Telerik.WinControls.UI.RadMenuItem")
                               || f.FieldType.Name == "ColorPicker"
                               || f.FieldType.Name == "SplitContainer"
                               || f.FieldType.Name == "RadMenuItem"
                               || f.FieldType.Name == "RadBubbleBar"
                               || f.FieldType.Name == "UIRebar"
                               || f.FieldType.Name == "Label"
                               || f.FieldType.Name == "TextBox"
                               || f.FieldType.Name == "ComboBox"
                               || f.FieldType.Name == "DateTimePicker"
                               || f.FieldType.Name == "CheckBox"
                               || f.FieldType.Name == "RichTextBox"
                               || f.FieldType.Name == "TextBox"
                               || f.FieldType.Name == "ComboBox"
                               || f.FieldType.Name == "CheckBox"
                               || f.FieldType.Name == "RadioButton"
                               || f.FieldType.Name == "SmartTextbox|TextBox"
                               || f.FieldType.Name == "CommandBarButton"
                               || f.FieldType.Name == "CommandBarComboBox"
                               select f.GetValue(obj) as Component;
                
                // Union drops repeated elements by default equality, so a protected base field
                // matched by both queries is yielded once, and all null values collapse into at
                // most a single null. Callers must allow for that null.
                foreach (var item in myfield1.Union(myfield2)) yield return item;



        }

        /// <summary>
        /// Handlers get the sender and a BeforeSaveAttachmentEventArgs built with its attachment
        /// type already set.
        /// </summary>
        public delegate void OnBeforeSaveAttachment(object sender, BeforeSaveAttachmentEventArgs e);
    }

    /// <summary>
    /// Every property except AttachmentType can be changed by a handler after construction.
    /// </summary>
    public class BeforeSaveAttachmentEventArgs : EventArgs
    {
        public int TableId { get; set; }
        public int HeaderId { get; set; }
        public byte[] Info { get; set; }
        /// <summary>
        /// Starts as false; a handler sets it to signal that the save should not go ahead.
        /// </summary>
        public bool Cancel { get; set; }
        /// <summary>
        /// The private setter means this value comes only from the constructor argument and stays
        /// fixed for the life of the object.
        /// </summary>
        public BaseOperationClass.Auto.AutoAttachment.eAttachmentType AttachmentType { get; private set; }
        public BeforeSaveAttachmentEventArgs(BaseOperationClass.Auto.AutoAttachment.eAttachmentType attachmentType)
        {
            AttachmentType = attachmentType;
        }
    }
}
