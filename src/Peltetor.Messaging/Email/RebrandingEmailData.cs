/*
 * Carries the rebranding email's name, photo count and album cover URL. Setting the cover also
 * keeps one album_cover.jpg inline attachment in the header in step with that URL.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class RebrandingEmailData : EmailBase
{
    private string albumCoverUrl;

    public RebrandingEmailData()
    {
        EmailType = EmailType.Rebranding;
    }

    [XmlElement("FullName")]
    public string FullName { get; set; }

    [XmlElement("PhotosCount")]
    public int PhotosCount { get; set; }

    [XmlElement("AlbumCoverUrl")]
    public string AlbumCoverUrl
    {
        get => albumCoverUrl;
        set
        {
            albumCoverUrl = value;

            // The album_cover.jpg attachment is added only when none exists yet. Later sets find
            // it and overwrite its WebUrl, so repeated assignment adds no second copy.
            if (Header.InlineAttachments.Where(a => a.ContentID == "album_cover.jpg").Count() == 0)
            {
                Header.InlineAttachments.Add(new EmailAttachment("album_cover.jpg", null, value));
            }
            Header.InlineAttachments.Find(a => a.ContentID == "album_cover.jpg").WebUrl = value;
        }
    }
}
