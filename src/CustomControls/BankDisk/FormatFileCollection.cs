/*
 * Keeps a FormatBank's FormatFile controls in step with the owner's child controls. Adding one
 * docks it at the top, sets its owner and index, and hooks its Action event to the owner's
 * handler. Removing one takes it off the owner and renumbers the rest from 1.
 * ItemValueRequestEventArgs carries an item, a control name and a property name, with a settable
 * Value for the reply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CustomControls.BankDisk
{
    public class FormatFileCollection : CollectionBase
    {

        FormatBank _owner;
        public FormatFileCollection(FormatBank owner)
        {
            _owner = owner;
        }


        public FormatFile this[int index] { get { return (FormatFile)this.List[index]; } }
        /// <summary>
        /// Matches names case-insensitively by lowering both sides, and returns the first match or
        /// null when none matches.
        /// </summary>
        public FormatFile this[string Name]
        {
            get
            {
                return this.List.Cast<FormatFile>().Where(a => a.Name.ToLower() == Name.ToLower()).FirstOrDefault();
            }
        }
        public void Add(FormatFile formatFile)
        {
            this.List.Add(formatFile);
        }

        public void Remove(FormatFile formatFile)
        {
            this.List.Remove(formatFile);
        }
        protected override void OnInsertComplete(int index, object value)
        {
            // Layout is suspended so that the property changes and the add cause a single relayout
            // at ResumeLayout.
            _owner.SuspendLayout();
            (value as FormatFile).ParentFormatBank = _owner;
            (value as FormatFile).Index = _owner.FormatFiles.Count;
            (value as FormatFile).Dock = DockStyle.Top;
            (value as FormatFile).Action -= _owner.FormatFile_Action;
            (value as FormatFile).Action += _owner.FormatFile_Action;

            // BringToFront after adding puts the new control at the front of the z-order, so top
            // docking lays it out after the existing files, below them.
            _owner.Controls.Add((value as FormatFile));
            (value as FormatFile).BringToFront();
            _owner.ResumeLayout();
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            _owner.Controls.Remove((value as FormatFile));

            // Renumbers every remaining file 1, 2, 3… in the owner's FormatFiles order, so indexes
            // close the gap left by the removed one.
            int m = 1;
            foreach (FormatFile control in _owner.FormatFiles)
            {
                control.Index = m;
                m++;
            }

            base.OnRemoveComplete(index, value);
        }

    }
    public class ItemValueRequestEventArgs : EventArgs
    {
        public ItemValueRequestEventArgs(Item item, string controlName, string controlprop)
        {

            ControlName = controlName;
            Controlprop = controlprop;
            this.Item = item;

        }

        public Item Item { get; set; }
        public string ControlName { get; set; }
        public string Controlprop { get; set; }
        public string Value { get; set; }


    }


}
