/*
 * Keeps one project (name, file path and Flow) and saves and loads it as JSON files. It also
 * prompts the user when there are unsaved changes. lastProj holds the JSON last written or read;
 * NeedSave rebuilds a Project from it and compares flows, so only flow data counts as a change.
 * Save writes to the known path or falls back to SaveAs, which asks for a file, and both refresh
 * lastProj. Load returns a new Project and leaves the current one as it is.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace OpenChannelFlow
{
    public class Project
    {
        public string strName;
        public string strPath;

        public Flow flow;
        
        /// <summary>
        /// Excluded from JSON so that each snapshot does not contain an earlier snapshot.
        /// </summary>
        [JsonIgnore]
        public string lastProj;

        public Project()
        {
            strName = "new";
            strPath = "";
            flow = new Flow();
            // Taken after the defaults are set, so a fresh project reports no unsaved changes.
            lastProj = JsonConvert.SerializeObject(this);
        }

        public bool EqualTo(Project other)
        {
            return flow.EqualTo(other.flow);
        }

        /// <summary>
        /// Name and path are not compared, so a change of name alone does not require saving.
        /// </summary>
        public bool NeedSave()
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            // Ignores any text after the first JSON object instead of failing.
            settings.CheckAdditionalContent = false;
            Project lastProject = JsonConvert.DeserializeObject<Project>(lastProj, settings);

            if (lastProject.EqualTo(this) == false)
                return true;
            else
                return false;
        }

        public bool Save()
        {
            // A project that has never been saved has an empty path.
            if (strPath == "")
            {
                return SaveAs();
            }
            else
            {
                // Writes compact JSON; File.Create overwrites an existing file.
                string output = JsonConvert.SerializeObject(this);

                FileStream fs = File.Create(strPath);
                StreamWriter wr = new StreamWriter(fs);

                wr.Write(output);
                wr.Close();
                fs.Close();

                // Updated only after the write succeeds, so an exception before this point leaves
                // the project reporting changes.
                lastProj = output;
            }

            return true;
        }

        public bool SaveAs()
        {
            string initialDirectory = "";
            string fileName = "";

            if (strPath == "")
            {
                // Suggests new.ocf in the user's documents folder for an unsaved project;
                // otherwise suggests the current file.
                fileName = "new.ocf";
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                fileName = Path.GetFileName(strPath);
                initialDirectory = Path.GetDirectoryName(strPath);
            }

            SaveFileDialog sfd = new SaveFileDialog();

            sfd.InitialDirectory = initialDirectory;
            sfd.FileName = fileName;

            sfd.Filter = "ocf files (*.ocf)|*.ocf|All files (*.*)|*.*";
            sfd.FilterIndex = 1;

            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Stream s;
                if ((s = sfd.OpenFile()) != null)
                {
                    // The name follows the chosen file, so canal.ocf gives the name canal.
                    strPath = sfd.FileName;
                    strName = Path.GetFileNameWithoutExtension(strPath);

                    // Unlike Save, this writes indented JSON.
                    string output = JsonConvert.SerializeObject(this, Formatting.Indented);
                    StreamWriter wr = new StreamWriter(s);

                    wr.Write(output);
                    wr.Close();
                    s.Close();

                    lastProj = output;
                    return true;
                }
                else 
                    return false;

            }
            else return false;
        }

        /// <summary>
        /// Returns false only when the user cancels, or when the chosen save fails or its dialog is
        /// cancelled. Returns true when nothing changed, after a successful save, or when the user
        /// declines to save.
        /// </summary>
        public bool SavePrompt()
        {
            bool res = true;
            if (NeedSave())
            {
                DialogResult dlgRes = DialogResult.None;

                dlgRes = MessageBox.Show("Do you want to save the current project?",
                                        "Save project",
                                        MessageBoxButtons.YesNoCancel,
                                        MessageBoxIcon.Question);

                if (dlgRes == DialogResult.Yes)
                {
                    if (strPath != "")
                    {
                        res = Save();
                    }
                    else
                    {
                        res = SaveAs();
                    }
                }
                else if (dlgRes == DialogResult.No)
                {
                    res = true;
                }
                else if (dlgRes == DialogResult.Cancel)
                {
                    res = false;
                }
            }

            return res;
        }

        /// <summary>
        /// Returns null if the file does not exist or its JSON yields null; this instance is not
        /// changed.
        /// </summary>
        public Project Load(string path)
        {
            if (File.Exists(path))
            {
                StreamReader br = new StreamReader(path);
                string text = br.ReadToEnd();
                br.Close();
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.CheckAdditionalContent = false;
                Project proj =  JsonConvert.DeserializeObject<Project>(text, settings);
                if (proj != null)
                {
                    // The snapshot is the raw file text, so a project that has just been loaded
                    // reports no unsaved changes.
                    proj.lastProj = text;
                }
                return proj;
            }

            return null;
        }

        /// <summary>
        /// Opens a dialog at this project's file, or at the documents folder if there is none, and
        /// loads the chosen file. Returns null if the dialog is cancelled.
        /// </summary>
        public Project Load()
        {
            string initialDirectory = "";
            string fileName = "";

            if (strPath == "")
            {
                fileName = "";
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                fileName = Path.GetFileName(strPath);
                initialDirectory = Path.GetDirectoryName(strPath);
            }

            OpenFileDialog ofd = new OpenFileDialog();

            ofd.InitialDirectory = initialDirectory;
            ofd.FileName = fileName;

            ofd.Filter = "ocf files (*.ocf)|*.ocf|All files (*.*)|*.*";
            ofd.FilterIndex = 1;

            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                return Load(ofd.FileName);
            }

            return null;
        }
    }
}
