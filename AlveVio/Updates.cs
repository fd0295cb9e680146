/*
 * Checks a web repository for newer program versions and downloads updates. The repository file is
 * UTF-16 text with one line per program: name, version, then further fields separated by
 * semicolons. The first further field is the update file name, and all of them together form the
 * dependency list. CheckUpdate stores its outcome in shared static fields that GetServerVersion,
 * GetUpdate and Upgrade read later, so Upgrade relies on an earlier check that found an update.
 * Upgrade downloads the files into an update folder, starts a batch file written from resources,
 * and exits the application.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using System.Reflection;

namespace AlveVio
{
    public class Updates
    {
        public static string RepositoryUrl = "https://repository.example/app/";
        public static string RepositoryFile = "AppVersion.txt";
        /// <summary>
        /// Filled only by CheckUpdate when it finds the program's line.
        /// </summary>
        static string ServerVersion = "";
        static string UpdateFileName = "";

        public enum UpdateStatus { UpToDate, UpdateAvailable, NoService, NoNetwork, NoData, RepositoryMissing, FileMissing };

        /// <summary>
        /// Fields from the third onward of the program's repository line. Upgrade downloads the
        /// files of repository lines whose names match these entries.
        /// </summary>
        static public string[] Dependencies = null;

        /// <summary>
        /// Outcome of the last check or upgrade, shared by all callers in the process.
        /// </summary>
        static UpdateStatus status = UpdateStatus.NoService;
        public class UpdateFile
        {
            public string name = "Unknown";
            public string filename = "unknown.ext";
            public string version = "0.0.0.0";
            public UpdateFile(string name, string version, string filename)
            {
                this.name = name;
                this.version = version;
                this.filename = filename;
            }
        }
        public static string GetServerVersion()
        {
            // Until a check has matched the program's line, callers get placeholder text instead
            // of the version.
            return (status == UpdateStatus.UpdateAvailable || status == UpdateStatus.UpToDate) ? ServerVersion : "Unknown version";
        }
        public static UpdateStatus GetStatus()
        {
            return status;
        }
        /// <summary>
        /// Accepts only absolute HTTPS addresses, or HTTP to a loopback host, that are at least 13
        /// characters long and contain a dot. The address is split at its last slash into a folder
        /// and a file name; the file name must contain a dot and be at least three characters. The
        /// file is downloaded and read as UTF-16 first, and the repository changes only if that
        /// file is reachable and non-empty.
        /// </summary>
        public static bool SetRepository(string url)
        {
            Uri uri;
            if (url != null && url.Length >= 13 && Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeHttp && uri.IsLoopback) && url.Contains("."))
            {
                int last = url.LastIndexOf("/");
                string file = url.Substring(last + 1);
                string repo = url.Substring(0, last + 1);
                if (file.Contains(".") && file.Length >= 3)
                {
                    WebClient client = new WebClient();
                    Stream data;
                    try { data = client.OpenRead(repo + file); } catch { return false; } finally { client.Dispose(); }
                    StreamReader reader = new StreamReader(data, System.Text.Encoding.Unicode);
                    string r = reader.ReadToEnd();
                    reader.Close();
                    if (r == null || r == "") return false;
                    RepositoryUrl = repo; RepositoryFile = file;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Runs a full check, so it also refreshes every shared field that CheckUpdate sets.
        /// </summary>
        public static bool IsNewAvalilable(string appname, string version)
        {
            CheckUpdate(appname, version);
            return status == UpdateStatus.UpdateAvailable;
        }
        /// <summary>
        /// Sets status to NoData for empty input, NoNetwork when opening the download throws, and
        /// RepositoryMissing for an empty file. It sets NoService when no line starts with appname.
        /// </summary>
        static void CheckUpdate(string appname, string version)
        {
            if (appname == null || appname == ""
                || version == null || version == "")
            { status = UpdateStatus.NoData; return; }
            WebClient client = new WebClient();
            Stream data;
            try { data = client.OpenRead(RepositoryUrl + RepositoryFile); } catch { status = UpdateStatus.NoNetwork; return; }
            StreamReader reader = new StreamReader(data, System.Text.Encoding.Unicode);
            string s = reader.ReadToEnd();
            reader.Close();
            if (s == null || s == "") { status = UpdateStatus.RepositoryMissing; return; }
            // Lines are split on '\n' only, so a trailing '\r' stays on the last field. It is
            // stripped from the update file name but kept in Dependencies.
            string[] lines = s.Split('\n');
            foreach (string line in lines)
            {
                if (line.Split(';')[0] == appname)
                {
                    string[] parts = line.Split(';');
                    // A matching line with fewer than three fields ends the search without
                    // changing status.
                    if (parts.Length >= 3)
                    {
                        ServerVersion = parts[1];
                        List<string> depls = new List<string>();
                        for (int i = 2; i < parts.Length; i++) depls.Add(parts[i]);
                        Dependencies = depls.ToArray();
                        // Versions are compared component by component from the left, stopping at
                        // the first difference: server 1.10.0 against client 1.9.5 gives 10 > 9,
                        // so an update is available. Only as many components as both versions have
                        // are compared, so 1.2.1 against 1.2 counts as up to date. A non-numeric
                        // component makes int.Parse throw.
                        string[] sserver = parts[1].Split('.');
                        string[] sclient = version.Split('.');
                        bool greater = false;
                        for (int i = 0; i < sserver.Length && i < sclient.Length; i++)
                        {
                            if (int.Parse(sserver[i]) > int.Parse(sclient[i]))
                            {
                                greater = true;
                                break;
                            }
                            if (int.Parse(sserver[i]) < int.Parse(sclient[i])) break;
                        }
                        if (greater)
                        {
                            status = UpdateStatus.UpdateAvailable;
                            UpdateFileName = parts[2].Replace("\r", "").Replace("\n", "");
                        }
                        else
                            status = UpdateStatus.UpToDate;
                    }
                    return;
                }
            }
            status = UpdateStatus.NoService;
        }
        /// <summary>
        /// Shows one message box per outcome. When an update exists and the user agrees, it starts
        /// Upgrade.
        /// </summary>
        public static void GetUpdate(string appname, string version)
        {
            string caption = "Aktualizácia";
            CheckUpdate(appname, version);
            switch (status)
            {
                case UpdateStatus.FileMissing:
                    MessageBox.Show(" Hľadaný súbor sa na serveri nenachádza.", caption, MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                case UpdateStatus.RepositoryMissing:
                    MessageBox.Show(" Chýba súbor repozitáru:\r\n" + RepositoryUrl + RepositoryFile, caption, MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                case UpdateStatus.NoNetwork:
                    MessageBox.Show(" Server je nedostupný.", caption, MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                case UpdateStatus.NoService:
                    MessageBox.Show(" Server k tomuto programu aktualizácie neposkytuje.", caption, MessageBoxButtons.OK, MessageBoxIcon.Information); break;
                case UpdateStatus.NoData:
                    MessageBox.Show(" Vstupné údaje sú neplatné.", caption, MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                case UpdateStatus.UpToDate:
                    MessageBox.Show(" Vaša verzia programu je aktuálna.", caption, MessageBoxButtons.OK, MessageBoxIcon.Information); break;
                case UpdateStatus.UpdateAvailable:
                    if (MessageBox.Show(" Je dostupná nová verzia " + appname + " " + ServerVersion + ".\r\n Chcete ju teraz stiahnuť?", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        Upgrade();
                    break;
            }
        }
        public static void GetUpdate(string appname, string version, bool quiet)
        { GetUpdate(appname, version); }
        public static void Upgrade()
        {
            // Dependencies is set only by a check that matched the program's line, so Upgrade
            // stops here when no such check has run.
            if (Dependencies == null || Dependencies.Length == 0)
            {
                MessageBox.Show("Nepodarilo sa získať údaje z repozitára.", "Aktualizácia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            WebClient client = new WebClient();
            string r = "";
            try { r = client.DownloadString(RepositoryUrl + RepositoryFile); }
            catch
            {
                status = UpdateStatus.RepositoryMissing;
                MessageBox.Show("Nepodarilo sa získať údaje z repozitára.", "Aktualizácia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string[] lines = r.Split('\n');
            client.Dispose();
            List<UpdateFile> content = new List<UpdateFile>();
            foreach (string line in lines)
            {
                bool needed = false;
                string[] parts = line.Split(';');
                for (int i = 0; i < Dependencies.Length; i++)
                    if (Dependencies[i].Contains(parts[0]) || parts[0].Contains(Dependencies[i])) { needed = true; break; }
                if (needed && parts.Length >= 3)
                {
                    string file = parts[2].Replace("\r", "").Replace("\n", "");
                    content.Add(new UpdateFile(parts[0], parts[1], file));
                }
            }
            string s = "";
            string update = Path.Combine(Directory.GetCurrentDirectory(), "update");
            Directory.CreateDirectory(update);
            // A failed download is logged and sets FileMissing, but the loop carries on with the
            // rest. Files of the same name already in the update folder are overwritten.
            foreach (UpdateFile urec in content)
            {
                try
                {
                    using (WebClient webget = new WebClient())
                    {
                        s += "Downloading: " + urec.filename + " " + urec.version;
                        webget.DownloadFile(new Uri(RepositoryUrl + urec.filename), Path.Combine(update, urec.filename));
                        s += " OK\r\n";
                    }
                }
                catch (Exception e)
                {
                    status = UpdateStatus.FileMissing;
                    s += " Missing!\r\n" + e + "\r\n";
                }
            }
            if (status == Updates.UpdateStatus.FileMissing)
            {
                MessageBox.Show(s, "Aktualizácia zlyhala!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Runs only if no download failed and status still holds UpdateAvailable from the
            // check. update.bat is written to the current directory from the update resource. It
            // is started with the running executable's file name as its argument, and then the
            // application exits.
            if (status == UpdateStatus.UpdateAvailable)
            {
                FileParser.Save(@"update.bat", AlveVio.Properties.Resources.update);
                string myname = Path.GetFileName(Assembly.GetEntryAssembly().Location);
                Process.Start("update.bat", myname);
                Application.Exit();
            }
        }
    }
}
