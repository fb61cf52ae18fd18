/*
 * Event data wrapping a ribbon command and mapping that command's Name to an eMenuItemKind value,
 * so a handler gets a kind instead of a raw name.
 */
using System;
using Janus.Windows.Ribbon;
namespace CustomControls
{
    public class MenuItemClickEventArgs : EventArgs
    {
        //========== Properties
        public enum eMenuItemKind
        {
            None,
            ShowPropWindow,
            AutoDoc,
            OtherControl,
            Close,
            FlowChartControl,
            ControlingProp, Run
        }

        public MenuItemClickEventArgs.eMenuItemKind MenuItemKind
        {
            get
            {
                // Names are compared exactly and case-sensitively, so any unlisted name yields
                // None. menuItem_Del maps to Close, and ControlingProp and Run are never returned
                // here. MenuItem must be non-null before this property is read.
                if (MenuItem.Name == "menuItem_Prop")
                    return eMenuItemKind.ShowPropWindow;
                else if (MenuItem.Name == "menuItem_AutoDoc")
                    return eMenuItemKind.AutoDoc;
                else if (MenuItem.Name == "menuItem_OtherControl")
                    return eMenuItemKind.OtherControl;
                else if (MenuItem.Name == "menuItem_Del")
                    return eMenuItemKind.Close;
                else if (MenuItem.Name == "menuItem_FlowControl")
                    return eMenuItemKind.FlowChartControl;
                else
                    return eMenuItemKind.None;
            }
        } 

        /// <summary>
        /// Only the constructor sets this.
        /// </summary>
        public CommandBase MenuItem
        {
            get;
            private set;
        }

        public MenuItemClickEventArgs(CommandBase menuItem)
        {
            MenuItem = menuItem;
        }
    }
}
