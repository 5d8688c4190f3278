/*
 * Checks how email data classes keep their header's inline image attachments in step with their
 * image URL properties. Each test builds email data, assigns or clears image properties, and reads
 * the attachments back as (content ID, URL) pairs through Inline. Assigning a URL a second time
 * must replace the attachment rather than add one. An empty or null value must remove it. An XML
 * round trip through Xml.RoundTrip must not duplicate it. A final test checks the
 * excluded-attachment list, which depends on the owner's pro flag.
 */
using Peltetor.Messaging.Email;
using Xunit;

namespace Peltetor.Messaging.Tests;

public class EmailInlineImageTests
{
    /// <summary>
    /// Projects attachments to (ContentID, WebUrl) tuples in list order, so Assert.Equal checks
    /// both the order and the values.
    /// </summary>
    static (string, string)[] Inline(EmailBase email) => email.Header.InlineAttachments.Select(a => (a.ContentID, a.WebUrl)).ToArray();

    [Fact]
    public void Setting_an_image_url_again_keeps_one_inline_attachment_with_the_new_url()
    {
        // Each object gets an image at construction and again afterwards. A setter that appended
        // instead of replacing would leave two entries and fail the single-element expectations
        // below.
        var book = new DistributePhotoBookEmailData { BookCoverUrl = "http://img/cover" };
        book.BookCoverUrl = "http://img/cover2";
        var reject = new RejectPhotoBookEmailData { BookCoverUrl = "http://img/reject" };
        reject.BookCoverUrl = "http://img/reject2";
        var album = new ShareAlbumEmailData { AlbumCoverUrl = "http://img/album" };
        album.AlbumCoverUrl = "http://img/album2";
        var gift = new GiftCardEmailData { GeneratedGiftImgUrl = "http://img/gift" };
        gift.GeneratedGiftImgUrl = "http://img/gift2";
        var imagine = new ImagineEmailData { StartBookImg = "http://img/start", StartWallDecorImg = "http://img/wall" };
        imagine.StartBookImg = "http://img/start2";
        imagine.StartWallDecorImg = "http://img/wall2";
        var review = new YearInReviewBookEmailData { BookImg = "http://img/review" };
        review.BookImg = "http://img/review2";
        var rebranding = new RebrandingEmailData { AlbumCoverUrl = "http://img/rebrand" };
        rebranding.AlbumCoverUrl = "http://img/rebrand2";
        var social = new ShareBookInSocialEmailData { BookImg = "http://img/social" };
        social.BookImg = "http://img/social2";

        Assert.Equal(new[] { ("bookCover.jpg", "http://img/cover2") }, Inline(book));
        Assert.Equal(new[] { ("bookCover.jpg", "http://img/reject2") }, Inline(reject));
        Assert.Equal(new[] { ("album_cover.jpg", "http://img/album2") }, Inline(album));
        Assert.Equal(new[] { ("generatedGiftImg.jpg", "http://img/gift2") }, Inline(gift));
        // Two image properties on one object give two attachments, expected in this order: book
        // image, then wall image.
        Assert.Equal(new[] { ("StartBookImg.jpg", "http://img/start2"), ("StartWallDecorImg.jpg", "http://img/wall2") }, Inline(imagine));
        Assert.Equal(new[] { ("bookImg.jpg", "http://img/review2") }, Inline(review));
        Assert.Equal(new[] { ("album_cover.jpg", "http://img/rebrand2") }, Inline(rebranding));
        Assert.Equal(new[] { ("BookImg.jpg", "http://img/social2") }, Inline(social));
    }

    [Fact]
    public void Book_cover_is_attached_once_after_the_queue_round_trip()
    {
        // The single-element expectation below catches a cover attached twice when the wrapped
        // message is read back.
        var book = Xml.RoundTrip(new EmailMessage(new DistributePhotoBookEmailData { BookCoverUrl = "http://img/cover" })).Email;
        var reject = Xml.RoundTrip(new EmailMessage(new RejectPhotoBookEmailData { BookCoverUrl = "http://img/reject" })).Email;

        Assert.Equal(new[] { ("bookCover.jpg", "http://img/cover") }, Inline(book));
        Assert.Equal(new[] { ("bookCover.jpg", "http://img/reject") }, Inline(reject));
    }

    [Fact]
    public void Setting_an_empty_image_removes_its_inline_attachment()
    {
        var imagine = new ImagineEmailData { StartBookImg = "http://img/start", StartWallDecorImg = "http://img/wall" };
        // Both an empty string and null are checked, because either one must drop the attachment.
        imagine.StartBookImg = "";
        var review = new YearInReviewBookEmailData { BookImg = "http://img/review" };
        review.BookImg = null;

        Assert.Equal(new[] { ("StartWallDecorImg.jpg", "http://img/wall") }, Inline(imagine));
        Assert.Empty(Inline(review));
    }

    [Fact]
    public void Distribute_book_excludes_the_header_images_only_for_pro_owners()
    {
        // Pro owners get two header image paths excluded. A default object excludes nothing.
        Assert.Equal(new[] { "Orders/eHeader.gif", "eNavigation.jpg" }, new DistributePhotoBookEmailData { OwnerHasProAccount = true }.ExcludedAttachments);
        Assert.Empty(new DistributePhotoBookEmailData().ExcludedAttachments);
    }
}
