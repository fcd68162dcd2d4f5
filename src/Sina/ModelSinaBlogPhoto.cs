/*
 * Declares the Sina blog album template, whose constructor fills the inherited Template metadata
 * and input prompt, and an empty BlogPhotoPhoto subclass of Photo that adds no members.
 */
using Obremex.Download.Common;

namespace Obremex.Download.Album.Sina
{
    /// <summary>
    /// 新浪博客相册模板类
    /// </summary>
    public class BlogPhotoTemplate : Template
    {
        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public BlogPhotoTemplate()
            : base()
        {
            this.Name = "新浪博客相册";
            this.Number = "ST020013";
            this.Domain = "photo.sina.com.cn";
            this.Remark = "抓取新浪博客上的相册图片";
            // The prompt tells the user that either an album address or a Uid is accepted.
            this.UserInputTip = "请输入要抓取的新浪博客相册的网址或者Uid：";
            this.UserInputText = "示例用户的博客";
            this.LoginSuccessFlag = "100000002";
        }
        #endregion
    }

    /// <summary>
    /// 新浪相册图片类
    /// </summary>
    public class BlogPhotoPhoto : Photo
    {
        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public BlogPhotoPhoto()
        {
        }
        #endregion
    }
}
