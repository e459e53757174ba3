///////////////////////////////////////////////////////////
// Publish.cs - writes a linked web page for a cs file   //
///////////////////////////////////////////////////////////

using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace VisualStudioDemo
{
    public class Publish
    {
        string pubDir;
        string template;

        public void setPubDir(string dir)
        {
            pubDir = dir;
        }

        public void setTemplate(string file)
        {
            template = file;
        }

        //  Page pubDir/NAME.htm: the template with the file's name,
        //  links to the .cs files beside it that the code names, and the code.
        public void makePage(string file)
        {
            string name = Path.GetFileName(file);
            string code = File.ReadAllText(file);
            string links = "";
            foreach (string other in Directory.GetFiles(Path.GetDirectoryName(file), "*.cs"))
            {
                string otherName = Path.GetFileNameWithoutExtension(other);
                if (Path.GetFileName(other) != name && Regex.IsMatch(code, @"\b" + Regex.Escape(otherName) + @"\b"))
                    links += "<a href=\"" + otherName + ".cs.htm\">" + otherName + "</a>\n";
            }
            Directory.CreateDirectory(pubDir);
            string page = File.ReadAllText(template).Replace("$name", name)
                .Replace("$links", links).Replace("$code", WebUtility.HtmlEncode(code));
            File.WriteAllText(Path.Combine(pubDir, name + ".htm"), page);
        }
    }
}
