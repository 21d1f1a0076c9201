// Stand-in for AutoCAD: mono acad.exe PLUGIN.dll COMMAND
using System;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.Runtime
{
    public class CommandMethodAttribute : Attribute
    {
        public string GlobalName;

        public CommandMethodAttribute(string name)
        {
            GlobalName = name;
        }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public class Editor
    {
        public void WriteMessage(string message)
        {
            // Unlike AutoCAD's WriteMessage, which prints the text exactly as given, this stub
            // ends every message with a newline through Console.WriteLine.
            Console.WriteLine(message);
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class Document
    {
        public Editor Editor = new Editor();
    }

    public class DocumentCollection
    {
        public Document CurrentDocument = new Document();
    }

    public class Application
    {
        [STAThread]
        static void Main(string[] args)
        {
            foreach (MethodInfo method in Assembly.LoadFrom(args[0]).GetExportedTypes().SelectMany(type => type.GetMethods()))
            {
                if (method.GetCustomAttribute<Runtime.CommandMethodAttribute>()?.GlobalName.ToUpper() == args[1].ToUpper())
                {
                    method.Invoke(Activator.CreateInstance(method.DeclaringType), null);
                }
            }
        }
    }

    namespace Core
    {
        public class Application
        {
            public static DocumentCollection DocumentManager = new DocumentCollection();
        }
    }
}

namespace Autodesk.AutoCAD.Colors
{
    class Color
    {
    }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    class Database
    {
    }
}

namespace Autodesk.AutoCAD.Geometry
{
    class Point3d
    {
    }
}

namespace Autodesk.AutoCAD.Internal
{
    class Utils
    {
    }
}
