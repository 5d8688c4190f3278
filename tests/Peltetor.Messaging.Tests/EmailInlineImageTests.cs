using Peltetor.Messaging.Email;
using Xunit;

namespace Peltetor.Messaging.Tests;

public class EmailInlineImageTests
{
    static (string, string)[] Inline(EmailBase email) => email.Header.InlineAttachments.Select(a => (a.ContentID, a.WebUrl)).ToArray();

    [Fact]
    public void Setting_an_image_url_adds_its_inline_attachment_once()
    {
        var book = new DistributePhotoBookEmailData { BookCoverUrl = "http://img/cover" };
        var album = new ShareAlbumEmailData { AlbumCoverUrl = "http://img/album" };
        album.AlbumCoverUrl = "http://img/album2";
        var gift = new GiftCardEmailData { GeneratedGiftImgUrl = "http://img/gift" };
        gift.GeneratedGiftImgUrl = "http://img/gift2";
        var imagine = new ImagineEmailData { StartBookImg = "http://img/start" };
        imagine.StartBookImg = "http://img/start2";
        var review = new YearInReviewBookEmailData { BookImg = "http://img/review" };
        review.BookImg = "http://img/review2";

        Assert.Equal(new[] { ("bookCover.jpg", "http://img/cover") }, Inline(book));
        Assert.Equal(new[] { ("album_cover.jpg", "http://img/album") }, Inline(album));
        Assert.Equal(new[] { ("generatedGiftImg.jpg", "http://img/gift") }, Inline(gift));
        Assert.Equal(new[] { ("StartBookImg.jpg", "http://img/start") }, Inline(imagine));
        Assert.Equal(new[] { ("bookImg.jpg", "http://img/review") }, Inline(review));
    }

    [Fact]
    public void Setting_an_empty_image_removes_its_inline_attachment()
    {
        var imagine = new ImagineEmailData { StartBookImg = "http://img/start", StartWallDecorImg = "http://img/wall" };
        imagine.StartBookImg = "";
        var review = new YearInReviewBookEmailData { BookImg = "http://img/review" };
        review.BookImg = null;

        Assert.Equal(new[] { ("StartWallDecorImg.jpg", "http://img/wall") }, Inline(imagine));
        Assert.Empty(Inline(review));
    }

    [Fact]
    public void Distribute_book_excludes_the_header_images_only_for_pro_owners()
    {
        Assert.Equal(new[] { "Orders/eHeader.gif", "eNavigation.jpg" }, new DistributePhotoBookEmailData { OwnerHasProAccount = true }.ExcludedAttachments);
        Assert.Empty(new DistributePhotoBookEmailData().ExcludedAttachments);
    }
}
