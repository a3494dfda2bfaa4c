/*
 * Contract for an item with URL, local path and slide index that exports itself to a path.
 */
namespace Rain.PPTalk
{
    public interface IUploadable
    {
        string URL { set; get; }

        string LocalPath { set; get; }

        int SlideIndex { set; get; }
        
        bool Export(string path);
    }

}
