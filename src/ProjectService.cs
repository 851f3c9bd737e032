/*
 * Estimates a project's total occupied space and stores it on the project. It starts from a fixed
 * baseline, then passes the on-disk size of each enabled media file to Project.AddFileToOccupied.
 * Those files are the logo, music, intro, menu and screen, resolved against the SicMenu folder
 * given to the constructor. It then passes each item's stored FileSize the same way and returns
 * the resulting Project.Occupied.
 */
using System.IO;
using SicManager.Models;

namespace SicMenuFE.Tools
{
    public class ProjectService
    {
        /// <summary>
        /// Base folder for relative media file names; set once by the constructor.
        /// </summary>
        string sicMenuFolder = string.Empty;
        /// <param name="sicMenuFolder">Папка SICMenu</param>
        public ProjectService(string sicMenuFolder)
        {
            this.sicMenuFolder = sicMenuFolder;
        }

        /// <summary>
        /// Папка SICMenu
        /// </summary>
        private string SicMenuDirectory
        {
            get
            {
                return this.sicMenuFolder;
            }
        }

        /// <summary>
        /// Works by side effect on project.Occupied, so the project's own total and the returned
        /// value match after the call.
        /// </summary>
        public long GetOccupiedSpace(Project project)
        {
            // Resetting to the 16384-byte baseline first means repeated calls start over instead
            // of piling onto an earlier total.
            project.Occupied = 16 * 1024;

            // A media file counts only if the element is present, enabled and named, and the file
            // exists on disk; otherwise it is skipped without error.
            if (project.Logo != null && project.Logo.Enabled && !string.IsNullOrEmpty(project.Logo.FileName))
            {
                // Path.Combine ignores the folder when FileName is already a rooted path.
                string file = System.IO.Path.Combine(this.SicMenuDirectory, project.Logo.FileName);

                if (System.IO.File.Exists(file))
                {
                    long file_length = new FileInfo(file).Length;
                    project.AddFileToOccupied(file_length);
                }
            }
            if (project.Music != null && project.Music.Enabled && !string.IsNullOrEmpty(project.Music.FileName))
            {
                string file = System.IO.Path.Combine(this.SicMenuDirectory, project.Music.FileName);

                if (System.IO.File.Exists(file))
                {
                    long file_length = new FileInfo(file).Length;
                    project.AddFileToOccupied(file_length);
                }
            }
            if (project.Intro != null && project.Intro.Enabled && !string.IsNullOrEmpty(project.Intro.FileName))
            {
                string file = System.IO.Path.Combine(this.SicMenuDirectory, project.Intro.FileName);

                if (System.IO.File.Exists(file))
                {
                    long file_length = new FileInfo(file).Length;
                    project.AddFileToOccupied(file_length);
                }
            }
            if (project.Menu != null && project.Menu.Enabled && !string.IsNullOrEmpty(project.Menu.FileName))
            {
                string file = System.IO.Path.Combine(this.SicMenuDirectory, project.Menu.FileName);

                if (System.IO.File.Exists(file))
                {
                    long file_length = new FileInfo(file).Length;
                    project.AddFileToOccupied(file_length);
                }
            }
            if (project.Screen != null && project.Screen.Enabled && !string.IsNullOrEmpty(project.Screen.FileName))
            {
                string file = System.IO.Path.Combine(this.SicMenuDirectory, project.Screen.FileName);

                if (System.IO.File.Exists(file))
                {
                    long file_length = new FileInfo(file).Length;
                    project.AddFileToOccupied(file_length);
                }
            }

            // Item sizes come from stored values, not the disk; Items must be non-null or the loop
            // throws.
            foreach (Item item in project.Items)
            {
                project.AddFileToOccupied(item.FileSize);
            }

            return project.Occupied;
        }
    }
}
