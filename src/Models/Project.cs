/*
 * Holds a SICMenu project's five media slots, its items and a byte total that AddFileToOccupied
 * increases and that nothing here resets.
 */
using System.Collections.Generic;

namespace SicManager.Models
{
    /// <summary>
    /// Проект SICMenu
    /// </summary>
    public class Project
    {
        /// <summary>
        /// The media slots start as null, unlike Items, which starts as an empty list.
        /// </summary>
        public MediaFile Logo { get; set; }

        public MediaFile Music { get; set; }

        public MediaFile Intro { get; set; }

        public MediaFile Menu { get; set; }

        public MediaFile Screen { get; set; }

        public List<Item> Items { get; set; } = new List<Item>();

        /// <summary>
        /// Занятое место, в байтах
        /// </summary>
        public long Occupied { get; set; }

        public void AddFileToOccupied(long size)
        {
            this.Occupied += size;
        }
    }
}
