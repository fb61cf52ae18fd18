/*
 * Keeps the print-check design items in a collection and shows each one as a large button on the
 * form's command bar. Adding an item makes its button: the Tag holds the item, the icon depends on
 * its Kind, and presses go to the form's cCustomControlFlyBase_MouseDown handler. Items can be
 * looked up by position or by name. A separate helper copies the format id and description from a
 * grid row into a small object.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;

using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.Ribbon;

using DataApp;
using WelreVel;
using MHMiddle;
using BaseOperationClass;
using BaseOperationClass.Trh;

using MHMessage;

namespace LansaRia
{
    public partial class frmPrintCheck : BaseF2.frmBase
    {
        /// <summary>
        /// Items live in CollectionBase's List. Only insertion is handled, so removing or clearing
        /// items leaves their buttons on the command bar.
        /// </summary>
        class cMyControlCollection : System.Collections.CollectionBase
        {
            /// <summary>
            /// The owning form, whose command bar and mouse handler each new button uses.
            /// </summary>
            private frmPrintCheck Parent { get; set; }
            public cMyControlCollection(frmPrintCheck a)
            {
                    Parent = a;
            }
            public CustomControls.PrintCheck.DesignItemInfo this[int a]
            {
                get { return (CustomControls.PrintCheck.DesignItemInfo)(List[a]); }
            }
            public CustomControls.PrintCheck.DesignItemInfo this[String a]
            {
                get
                {
                    // Names are compared after ToLower on both sides, so "Amount" finds "amount".
                    // First throws if no name matches, and a null key or item name throws before
                    // any match.
                    return (from e in List.OfType<CustomControls.PrintCheck.DesignItemInfo>() where e.Name.ToLower() == a.ToLower() select e).First();
                }
            }
            /// <summary>
            /// Any object is accepted here, but OnInsertComplete reads it as a DesignItemInfo, so
            /// callers must pass only those.
            /// </summary>
            public void Add(object a)
            {
                List.Add(a);
            }
            /// <summary>
            /// Runs after the item is already in List. If this throws, CollectionBase takes the
            /// item back out and rethrows.
            /// </summary>
            protected override void OnInsertComplete(int a, object e)
            {
                CustomControls.PrintCheck.DesignItemInfo bc = e as CustomControls.PrintCheck.DesignItemInfo;
                ButtonCommand c = new ButtonCommand();
                c.Text = bc.Caption;
                c.Tag = bc;
                c.SizeStyle = CommandSizeStyle.Large;
                c.MouseDown += new MouseEventHandler(Parent.cCustomControlFlyBase_MouseDown);

                // The first matching branch sets the icon, and a Kind that matches no branch
                // leaves the button without an image.
                if (bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cDate || bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cDate2)
                    c.Image = Properties.Resources.date1;
                else if (bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cDollor || bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cDollarWithLabel ||
                         bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cRahyar)
                    c.Image = Properties.Resources.dollar;
                else if (bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cNumber)
                    c.Image = Properties.Resources.number;
                else if (bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cTextWithLabel || bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cmosaddad ||
                        bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cmosaddad || bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cText ||
                        bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cMosaddadTextWithLabel || bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cTextMehvar)
                    c.Image = Properties.Resources.text;
                else if (bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cPayNo || bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cmosaddad)
                    c.Image = Properties.Resources.Payment;
                else if (bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cRichTextEditor)
                    c.Image = Properties.Resources.richtext_editor;
                else if (bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cReport)
                    c.Image = Properties.Resources.Report;
                else if (bc.Kind == CustomControls.PrintCheck.BaseItem.eKind.cMosaddadText)
                    c.Image = Properties.Resources.text;

                // The button appears as soon as the item is added, in the order items are added.
                Parent.commandBarPrintCheckPlaceHolder.Commands.Add(c);
                base.OnInsertComplete(a, e);
            }
        }
        private class CheckFormatRow
        {
            public int CheckFormatId { get; set; }
            public string CheckFormatDesc { get; set; }
        }
        /// <summary>
        /// Reads the id and description columns whose names pXBbKNwaJH gives. Field&lt;int&gt;
        /// throws if the id cell is DBNull.
        /// </summary>
        private CheckFormatRow GetSelectedRow(DataRow r)
        {
            CheckFormatRow rw = new CheckFormatRow();
            rw.CheckFormatId = r.Field<int>(pXBbKNwaJH.CheckFormatId.GridFieldName);
            rw.CheckFormatDesc = r.Field<string>(pXBbKNwaJH.CheckFormatDesc.GridFieldName);
            return rw;
        }
    }
}
