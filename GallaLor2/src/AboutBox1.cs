using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GallaLor2
{
    /// <summary>
    /// Product, version, copyright, company and description, read from the assembly's
    /// attributes.
    /// </summary>
    class AboutBox1 : Form
    {
        public AboutBox1()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            // The caption reads "About " followed by the assembly title.
            Text = "About " + AssemblyAttribute<AssemblyTitleAttribute>(asm).Title;
            Icon = Properties.Resources.globe;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 210);

            // The labels sit 25 pixels apart, at tops 10, 35, 60 and 85, each 340 wide inside the
            // 360-pixel client area, which leaves a 10-pixel margin on both sides.
            AddLabel("lblProduct", AssemblyAttribute<AssemblyProductAttribute>(asm).Product, 10);
            AddLabel("lblVersion", "Version " + asm.GetName().Version.ToString(), 35);
            AddLabel("lblCopyright", AssemblyAttribute<AssemblyCopyrightAttribute>(asm).Copyright, 60);
            AddLabel("lblCompany", AssemblyAttribute<AssemblyCompanyAttribute>(asm).Company, 85);

            TextBox description = new TextBox();
            description.Name = "txtDescription";
            description.Multiline = true;
            description.ReadOnly = true;
            description.Text = AssemblyAttribute<AssemblyDescriptionAttribute>(asm).Description;
            description.SetBounds(10, 110, 340, 60);
            Controls.Add(description);

            Button ok = new Button();
            ok.Name = "okButton";
            ok.Text = "&OK";
            // DialogResult OK closes the dialog when it is shown with ShowDialog, and as both
            // AcceptButton and CancelButton this one button answers Enter and Escape alike.
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(275, 178, 75, 23);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }

        private void AddLabel(string name, string text, int top)
        {
            Label label = new Label();
            label.Name = name;
            label.Text = text;
            label.SetBounds(10, top, 340, 20);
            Controls.Add(label);
        }

        private static T AssemblyAttribute<T>(Assembly asm) where T : Attribute
        {
            // Attribute.GetCustomAttribute returns null when the assembly has no attribute of type
            // T, so each attribute read in the constructor must be declared on the assembly for
            // its property read to succeed.
            return (T)Attribute.GetCustomAttribute(asm, typeof(T));
        }
    }
}
