/*
 * View model for one image attachment of a protocol entry. It decodes the stored bytes into a
 * bitmap on first read and caches it until any property change is announced. It also passes
 * selection changes on to its entry and can reorder itself within the entry's attachment
 * collection.
 */
using QualitySpy.Models;
using PurpleBox.Common.ViewModels;
using System;
using System.Text;
using static QualitySpy.Concerns;
using System.IO;
using System.Windows.Media.Imaging;

namespace QualitySpy.UI.Pages.TestRuns.Protocol
{
    [Function(Functions.TestRuns_TestRun_LightweightBugtracking)]
    public class ImageAttachementVM : ViewModelBase<TestProtocolEntryImageAttachement>
    {
        private EntryVM entry;
        public ImageAttachementVM(EntryVM entry, TestProtocolEntryImageAttachement imageAttachement)
            : base(imageAttachement)
        {
            this.entry = entry;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // Any change notification drops the cached bitmap, so the next read decodes the
            // current bytes again.
            imageObject = null;
            base.OnPropertyChanged(propertyName);
        }

        private BitmapSource imageObject;

        public BitmapSource ImageData 
        { 
            get
            {
                if (imageObject == null)
                {
                    var imgStrem = new MemoryStream(Entity.ImageData);
                    BitmapDecoder imageFile;
                    switch(Entity.Encoding)
                    {
                        case AttachementImageEncoding.Jpeg:
                            // OnLoad reads all pixels during decoding, so the memory stream is not
                            // needed afterwards.
                            imageFile = new JpegBitmapDecoder(imgStrem, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                            break;
                        case AttachementImageEncoding.Png:
                            imageFile = new PngBitmapDecoder(imgStrem, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                            break;
                        default:
                            // An unknown encoding yields null and caches nothing, so every later
                            // read tries again.
                            return null;
                    }
                    // Only the first frame is used, and freezing makes it read-only and usable
                    // from other threads.
                    imageObject = imageFile.Frames[0];
                    imageObject.Freeze();
                }

                return imageObject;
            }
        }

        private bool isSelected;
        /// <summary>
        /// The entry is told about the change before this object raises its own change event.
        /// </summary>
        public bool IsSelected { get { return isSelected; } set { if (value != isSelected) { isSelected = value; entry.NotifySelectedAttachementChanged(); OnPropertyChanged("IsSelected"); } } }

        [ExposeAsCommand]
        public void MoveUp()
        {
            int index = entry.ImageAttachements.IndexOf(this);
            // Index 0 cannot move up, and -1 (not in the list) is skipped too; index 2 moves to 1,
            // shifting the former item 1 down.
            if (index > 0)
                entry.ImageAttachements.Move(index, index-1);
        }

        [ExposeAsCommand]
        public void MoveDown()
        {
            int index = entry.ImageAttachements.IndexOf(this);
            if (index < entry.ImageAttachements.Count-1)
                entry.ImageAttachements.Move(index, index + 1);
        }
    }
}
