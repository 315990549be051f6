/*
 * Unit tests for VideoObj's text formatting, change notifications and thumbnail URI. A helper
 * records the names raised by PropertyChanged, so each notification test sets up the object before
 * subscribing.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace talrevan.Tests
{
    public class VideoObjTests
    {
        /// <summary>
        /// The returned list keeps filling as later notifications arrive, in the order they are
        /// raised.
        /// </summary>
        private static List<string> Notices(VideoObj video)
        {
            var names = new List<string>();
            video.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void TimeTxtPadsPartsBelowTenAndSizeTxtAddsMB()
        {
            var video = new VideoObj { H = 1, M = 5, S = 30, SizeMB = 42 };
            Assert.Equal("时长：01:05:30", video.TimeTxt);
            Assert.Equal("42MB", video.SizeTxt);

            // Parts of ten or more are expected without padding.
            video.H = 12; video.M = 10; video.S = 59;
            Assert.Equal("时长：12:10:59", video.TimeTxt);
        }

        [Fact]
        public void SettingIsCheckedRaisesIsChecked()
        {
            var video = new VideoObj();
            // Set before subscribing, so only the change back to false is recorded.
            video.IsChecked = true;

            var names = Notices(video);
            video.IsChecked = false;
            Assert.Equal(new[] { "IsChecked" }, names);
            Assert.False(video.IsChecked);
        }

        [Fact]
        public void SetNotSendedRaisesIsNotSend()
        {
            var video = new VideoObj();
            var names = Notices(video);
            // Setting SetNotSended is expected to notify under the name IsNotSend, not its own.
            video.SetNotSended = false;
            Assert.Equal(new[] { "IsNotSend" }, names);
        }

        [Fact]
        public void GetImgSrcGivesUriOfAbsoluteAndThrowsForRelative()
        {
            var video = new VideoObj { IMGSRC = "file:///videos/thumb.jpg" };
            Assert.Equal(new Uri("file:///videos/thumb.jpg"), video.GETIMGSRC);

            video.IMGSRC = "thumb.jpg";
            // A relative path cannot form an absolute Uri, so reading the property is expected to
            // throw.
            Assert.Throws<UriFormatException>(() => video.GETIMGSRC);
        }
    }
}
