/*
 * Shows a message in the interface language and reapplies localized resources to a form.
 * ApplyResource starts at the form itself under the "$this" key. It then walks every child control
 * by name, descending into tool strip items and their drop-down items, so menus nested at any
 * depth are included. Every lookup uses the current thread's culture, so that culture must be set
 * before the call.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace PileTool.Tool
{
    public class UITool
    {
        /// <summary>
        /// 按界面语言显示提示信息
        /// </summary>
        public static void MsgShow(string cn, string en, bool chinese)
        {
            MessageBox.Show(chinese ? cn : en);
        }

        /// <summary>
        /// 按当前区域设置重新应用窗体及其控件、菜单的资源
        /// </summary>
        public void ApplyResource(Form form)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            resources.ApplyResources(form, "$this", Thread.CurrentThread.CurrentCulture);
            ApplyResource(resources, form.Controls);
        }

        private void ApplyResource(ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name, Thread.CurrentThread.CurrentCulture);
                // ToolStrip items are not in Controls, so they get their own walk.
                if (control is ToolStrip toolStrip)
                    ApplyResource(resources, toolStrip.Items);
                ApplyResource(resources, control.Controls);
            }
        }

        private void ApplyResource(ComponentResourceManager resources, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                resources.ApplyResources(item, item.Name, Thread.CurrentThread.CurrentCulture);
                if (item is ToolStripDropDownItem dropDownItem)
                    ApplyResource(resources, dropDownItem.DropDownItems);
            }
        }
    }
}
