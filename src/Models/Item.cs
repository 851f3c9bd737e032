namespace SicManager.Models
{
    /// <summary>
    /// Элемент проекта
    /// </summary>
    public class Item
    {
        /// <summary>
        /// Размер файла, в байтах
        /// </summary>
        public long FileSize { get; set; }
    }
}
