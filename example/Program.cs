/*
 * Builds a Project from command-line arguments and prints the occupied space ProjectService
 * reports for it. Argument 0 is the SICMenu folder, arguments 1–5 fill the media slots, and the
 * rest are item sizes in bytes.
 */
using System;
using SicManager.Models;
using SicMenuFE.Tools;

namespace SicMenuFE.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: dotnet run --project example -- <SICMenu folder> <logo> <music> <intro> <menu> <screen> [item size ...]");
                return;
            }
            Project project = new Project();
            project.Logo = Slot(args, 1);
            project.Music = Slot(args, 2);
            project.Intro = Slot(args, 3);
            project.Menu = Slot(args, 4);
            project.Screen = Slot(args, 5);
            for (int i = 6; i < args.Length; i++)
            {
                project.Items.Add(new Item { FileSize = long.Parse(args[i]) });
            }
            Console.WriteLine(new ProjectService(args[0]).GetOccupiedSpace(project));
        }

        /// <summary>
        /// Every slot is enabled, and a missing argument gives an empty file name rather than null.
        /// </summary>
        private static MediaFile Slot(string[] args, int index)
        {
            return new MediaFile { Enabled = true, FileName = index < args.Length ? args[index] : string.Empty };
        }
    }
}
