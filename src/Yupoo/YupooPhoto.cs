/*
 * Yupoo photo type; it adds nothing to what it inherits from Photo.
 */
namespace Obremex.Download.Album.Yupoo;
public class YupooPhoto : Photo {
}
