/*
 * Checks GetOccupiedSpace against real files in a temporary folder that each test deletes
 * afterwards. The expected total is 16 KiB, plus the size of each enabled media file that exists,
 * plus every item's FileSize.
 */
using System.IO;
using SicManager.Models;
using SicMenuFE.Tools;
using Xunit;

namespace SicMenuFE.Tests
{
    public class ProjectServiceTests
    {
        [Fact]
        public void CountsBaseEnabledExistingFilesAndItems()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            try
            {
                File.WriteAllBytes(Path.Combine(folder, "logo.png"), new byte[100]);
                File.WriteAllBytes(Path.Combine(folder, "music.mp3"), new byte[200]);
                Project project = new Project();
                project.Logo = new MediaFile { Enabled = true, FileName = "logo.png" };
                project.Music = new MediaFile { Enabled = false, FileName = "music.mp3" };
                project.Intro = new MediaFile { Enabled = true, FileName = string.Empty };
                project.Menu = new MediaFile { Enabled = true, FileName = "missing.avi" };
                project.Items.Add(new Item { FileSize = 1000 });
                project.Items.Add(new Item { FileSize = 2000 });
                ProjectService service = new ProjectService(folder);

                // This adds 16 KiB as a base, 100 for the enabled logo, and 1000 + 2000 from the
                // items. The disabled music, the empty intro name, the missing menu file and the
                // null screen add nothing.
                long expected = 16 * 1024 + 100 + 3000;
                Assert.Equal(expected, service.GetOccupiedSpace(project));
                // The same total is also expected in project.Occupied.
                Assert.Equal(expected, project.Occupied);
                // A second call must give the same total, so it must not add onto the total from
                // the first call.
                Assert.Equal(expected, service.GetOccupiedSpace(project));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CountsFileOfThreeGiBExactly()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            try
            {
                // 3 GiB is 3,221,225,472 bytes, which is above int.MaxValue, so the size must stay
                // a long throughout.
                long size = 3L * 1024 * 1024 * 1024;
                using (FileStream stream = File.Create(Path.Combine(folder, "intro.avi")))
                {
                    stream.SetLength(size);
                }
                Project project = new Project();
                project.Intro = new MediaFile { Enabled = true, FileName = "intro.avi" };

                Assert.Equal(16 * 1024 + size, new ProjectService(folder).GetOccupiedSpace(project));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
