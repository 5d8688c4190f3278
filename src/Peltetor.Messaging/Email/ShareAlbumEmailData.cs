/*
 * Data for the album share email: album and owner links, names and an invite message. It also
 * holds a cover URL that keeps one album_cover.jpg inline attachment in the header up to date.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class ShareAlbumEmailData : EmailBase
    {
        private string albumCoverUrl;

        [XmlElement("AlbumUrl")]
        public string AlbumUrl { get; set; }

        [XmlElement("AlbumName")]
        public string AlbumName { get; set; }

        [XmlElement("OwnerGalleryUrl")]
        public string OwnerGalleryUrl { get; set; }

        [XmlElement("OwnerName")]
        public string OwnerName { get; set; }

        [XmlElement("InviteMessage")]
        public string InviteMessage { get; set; }

        [XmlElement("AlbumCoverUrl")]
        public string AlbumCoverUrl
        {
            get => albumCoverUrl;
            set
            {
                albumCoverUrl = value;

                // The attachment is created only on the first set. Each later set finds the
                // existing entry and overwrites just its WebUrl, so the list never gains a
                // duplicate from this setter.
                if (Header.InlineAttachments.Where(a => a.ContentID == "album_cover.jpg").Count() == 0)
                {
                    Header.InlineAttachments.Add(new EmailAttachment("album_cover.jpg", null, value));
                }
                Header.InlineAttachments.Find(a => a.ContentID == "album_cover.jpg").WebUrl = value;
            }
        }

        public ShareAlbumEmailData()
        {
            EmailType = EmailType.AlbumShareEmail;
        }
    }
}
