// 1.  Navigate searches for cs code.
// 2.  Publisher generates web pages for cs code, with
//     links to the referred views for each file.
//
///////////////////////////////////////////////////////////
// Executive.cs - Build C# documentation for entire      //
//                project structure                     //
// ver 1.0                                               //
///////////////////////////////////////////////////////////
// Prog Desc: Demonstrates carrying out the    
// Publish for linked web pages
//Public Interfaces:
//--------------------
// Program class demonstrates the capabilities

using System;
using System.IO;
using System.Collections.Generic;
using VisualStudioDemo;

namespace Project2
{
    class Program
    {
        //  Entry point for the navigate and publish application.
        
        #region main
        static void Main(string[] args)
        {
            Console.Write("\n  Demonstrate Project Integration ");
            Console.Write("\n =================================");

            // Only the first argument is used; any others are ignored.
            string path;
            if (args.Length > 0)
                path = args[0];                   // path specified on command line
            else
                path = Directory.GetCurrentDirectory();  // default to current path

            Publish p = new Publish();
            // The publish folder is likewise relative to the working directory, so pages land
            // under wherever the tool is started.
            p.setPubDir("./publish");
            // The template path is resolved against the working directory, not the executable, so
            // it only finds the template when the tool runs from a folder two levels below the one
            // holding Template.htm.
            p.setTemplate("../../Template.htm");    // relative to project's Debug subdirectory

            Navigate n = new Navigate();
            n.go(path, "*.cs");              // starting base directory
            List<string> sources = n.getSources();

            // Pages are made in the order Navigate returned them; an empty list writes nothing.
            foreach (string f in sources)
            {
                Console.Write("\n  Processing {0}", f);
                p.makePage(f);
            }
            Console.Write("\n\n");
        }
        #endregion main
    }
}
