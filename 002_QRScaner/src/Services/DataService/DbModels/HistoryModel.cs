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
            set => id = value;
        }

        [Column("content"), MaxLength(255)]
        public string Content
        {
            set => content = value;
        }

        [Column("isFavourites")]
        public bool IsFavourites
        {
            set => isFavourites = value;
        }

        [Column("NameForFavourites")]
        public string NameForFavourites
        {
            set => nameForFavourites = value;
        }

        [Ignore]
        public string ImagePath { get; }

        [Column("creationDateTicks")]
        public long CreationDateTicks
        {
            set => creationDateTicks = value;
        }

        [Column("codeFormat")]
        public int CodeFormat
        {
            set => codeFormat = value;
        }

        [Ignore]
        public bool IsLink { get; }
    }
}
