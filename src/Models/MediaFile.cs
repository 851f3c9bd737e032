namespace SicManager.Models
{
    /// <summary>
    /// Медиафайл проекта (логотип, музыка, интро, меню, заставка)
    /// </summary>
    public class MediaFile
    {
        public bool Enabled { get; set; }

        /// <summary>
        /// Имя файла относительно папки SICMenu или полный путь
        /// </summary>
        public string FileName { get; set; } = string.Empty;
    }
}
