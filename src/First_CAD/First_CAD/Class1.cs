/*
 * Defines an AutoCAD command, UpDate, that asks the user to pick one .dwg file in a Windows file
 * dialog and writes the chosen path to the current document's command line; a cancelled dialog
 * writes an empty string.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Application = Autodesk.AutoCAD.ApplicationServices.Application;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.ApplicationServices;


namespace First_CAD
{
    public class DwgUpdateCommand
    {
        /// <summary>
        /// The user runs this method by typing UpDate at the AutoCAD command prompt.
        /// </summary>
        [CommandMethod("UpDate")]
        public void UpDate()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.CurrentDocument;
            Editor ed = doc.Editor;

            //获得更新文件路径
            String dest_path = getDest_path();
            ed.WriteMessage(dest_path);

        }
        private string getDest_path()
        {
            // This stays empty unless the dialog returns OK.
            string dest_path = "";
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.Title = "请选择要更新的文件";
            // A filter gives a label and a pattern separated by "|", so only .dwg files are
            // listed.
            fileDialog.Filter = "*.dwg|*.dwg";
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                dest_path = fileDialog.FileName;
            }
            return dest_path;
        }
    }
}
