using System;
using System.Diagnostics;
using System.Xml;


namespace AppScheduler
{
    class AppScheduler
    {
        static void Main(string[] args)
        {
            try
            {

                string myargs = "";


                AppScheduler myApp = new AppScheduler();


                string relativePath = myApp.GetPath();
                // That relative path is joined to the current directory. For example, "C:\Work"
                // gives "C:\Work\App\run.exe".
                // With no path from the config, ExeFileName stays null and nothing is started.
                String ExeFileName = relativePath == null ? null : Environment.CurrentDirectory+"\\" + relativePath;

                Console.WriteLine("FileName:  " + ExeFileName);


                if (ExeFileName != null)
                {
                    foreach (var arg in args)
                    {
                        // Each argument is prefixed with one space and put in double quotes, so an
                        // argument containing spaces reaches the child whole.
                        myargs = myargs + " \"" + arg + "\"";
                    }

                    // Start the child process.
                    ProcessStartInfo pi = new ProcessStartInfo(ExeFileName, myargs);
                    pi.CreateNoWindow = true;
                    // CreateNoWindow only takes effect when the shell is not used.
                    pi.UseShellExecute = false;
                    Process.Start(pi);



                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());

            }
        }


        string GetPath()
        {
            try
            {

                XmlDocument doc = new XmlDocument();
                // A null resolver stops the document from fetching external DTDs or entities.
                doc.XmlResolver = null;

                // This relative file name is resolved against the current directory.
                doc.Load("AppStart.Config");

                String dir = "";
                String fileName = "";

                XmlNodeList elemList = doc.SelectNodes("//Config/AppFolderName");

                // If several AppFolderName elements exist, the last one wins. If there are none,
                // dir stays empty and the path starts with a backslash.
                foreach (XmlElement node in elemList)
                {

                    dir = node.InnerText;


                }

                elemList = doc.SelectNodes("//Config/AppExeName");
                foreach (XmlElement node in elemList)
                {

                    fileName = node.InnerText;


                }

                // For example, folder "App" and exe "run.exe" give "App\run.exe".
                String path = dir + "\\" + fileName;

                return path;

            }


            catch (Exception e)
            {
                // Any failure to load or parse the file is printed and yields null.
                Console.WriteLine(e.ToString());
                return null;
            }
        }


        string GetFolderPath()
        {
            try
            {

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;

                doc.Load("AppStart.Config");

                String dir = "";
                String fileName = "";

                XmlNodeList elemList = doc.SelectNodes("//Config/AppFolderName");

                foreach (XmlElement node in elemList)
                {

                    dir = node.InnerText;


                }

                elemList = doc.SelectNodes("//Config/AppExeName");
                foreach (XmlElement node in elemList)
                {

                    fileName = node.InnerText;


                }

                String path = dir;

                return path;

            }


            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }



    }
}
