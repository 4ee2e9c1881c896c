/*
 * Kinds of media item: an image, a video or a live photo.
 */
namespace HashPhotos_Transfer {


  public enum FileType
  {
    Image,
    Video,
    LivePhoto
  }
}
