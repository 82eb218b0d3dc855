/*
 * A sqlite-net row for one scanned code in the "history" table, keyed by an autoincrement id. The
 * stored columns are content, favourite flag, favourite name, creation ticks and format number.
 * Properties marked Ignore are derived or view-only and are never persisted. IsFavorite shares the
 * favourite flag's field, and Title falls back from the favourite name to the content.
 */
using QRScaner.Resx;
using QRScaner.Themes;
using SQLite;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QRScaner.Services.DataService.DbModels
{
    [Table("history")]
    public class HistoryModel
    {
        private int id;
        private string content;
        private bool isFavourites;
        private string nameForFavourites;
        private long creationDateTicks;
        private int codeFormat;

        [PrimaryKey, AutoIncrement, Column("id")]
        public int Id
        {
            get => id;
            set => id = value;
        }

        /// <summary>
        /// sqlite-net declares the column as varchar(255); SQLite itself does not enforce that
        /// length.
        /// </summary>
        [Column("content"), MaxLength(255)]
        public string Content
        {
            get => content;
            set => content = value;
        }

        [Column("isFavourites")]
        public bool IsFavourites
        {
            get => isFavourites;
            set => isFavourites = value;
        }

        [Column("NameForFavourites")]
        public string NameForFavourites
        {
            get => nameForFavourites;
            set => nameForFavourites = value;
        }

        [Ignore]
        public string ImagePath { get; }

        [Column("creationDateTicks")]
        public long CreationDateTicks
        {
            get => creationDateTicks;
            set => creationDateTicks = value;
        }

        [Column("codeFormat")]
        public int CodeFormat
        {
            get => codeFormat;
            set => codeFormat = value;
        }

        [Ignore]
        public bool IsLink { get; }

        /// <summary>
        /// A second name for the favourite flag, backed by the same field. Ignore keeps it from
        /// becoming a duplicate column.
        /// </summary>
        [Ignore]
        public bool IsFavorite { get => isFavourites; set => isFavourites = value; }

        /// <summary>
        /// Rebuilds the DateTime from stored ticks. The ticks come from DateTime.Now, so this is
        /// local time with Kind Unspecified.
        /// </summary>
        [Ignore]
        public System.DateTime CreatedTime => new System.DateTime(creationDateTicks);

        /// <summary>
        /// Prefers the favourite name. For example, a null or "" name shows the scanned content
        /// instead.
        /// </summary>
        [Ignore]
        public string Title => string.IsNullOrEmpty(nameForFavourites) ? content : nameForFavourites;
    }
}
