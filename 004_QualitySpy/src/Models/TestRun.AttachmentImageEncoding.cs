/*
 * Lists the two image encodings an attachment can use: PNG or JPEG.
 */
namespace QualitySpy.Models
{
  public enum AttachementImageEncoding
  {
    Png,
    Jpeg
  }
}
