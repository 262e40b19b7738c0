namespace Cxmt3DHost
{
    using System;
    using System.Windows.Forms;
    using Axcxmt3d;

    /// <summary>
    /// Hosts the cxmt3d control on a form, sends it the command and data given on the command line,
    /// and writes each command and data that the control sends back to the console.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// ActiveX controls and Windows Forms need a single-threaded apartment; without it, AxHost
        /// refuses to create the control.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Cxmt3DHost COMMAND DATA");
                return;
            }
            Form form = new Form();
            AxFormCxmt3D control = new AxFormCxmt3D();
            control.Dock = DockStyle.Fill;
            control.OnOutput += (sender, e) => Console.WriteLine(e.command + ": " + e.data);
            form.Controls.Add(control);
            // Sent on Shown, after the form and control exist. Before then the wrapper has no
            // control behind it and throws InvalidActiveXStateException, as the tests show.
            form.Shown += (sender, e) => control.InputAction(args[0], args[1]);
            Application.Run(form);
        }
    }
}
