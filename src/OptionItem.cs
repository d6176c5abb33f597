/*
 * Holds one file's conversion settings as passed to a conversion thread, with -1 or null marking
 * an option as unset. The default constructor builds an all-unset item. The copy constructor
 * duplicates an item but starts it at state 0. copyOptions transfers only the save and image
 * options onto an existing item, keeping its index, UseDefault flag, path and state.
 */
using System.Windows.Forms;

namespace QuaroRia
{
    /// <summary>
    /// 转换线程传递参数
    /// </summary>
    public class OptionItem
    {
        public int index;                           // 在列表中的位置
        public bool UseDefault;                     // 默认参数
        public string path;                         // 在列表中的路径
        public int state;                           // 任务状态
        public int SaveMode;                        // 保存模式
        public string SavePath;                     // 保存候补路径
        public int PageRange;                       // 页码模式
        public string CustomPages;                  // 自定义页码范围字符串
        public int UseTemplate;                     // 文件命名模式
        public int ReplaceMode;                     // 文件重名处理方式
        public string Template;                     // 使用模板时的模板字符串
        public int ImgType;                         // 图片格式
        public int DpiX;                            // 横向分辨率
        public int DpiY;                            // 纵向分辨率
        public int BitCount;                        // 色深
        public int GrayScale;                       // 灰度
        public int JpgQuality;                      // jpg压缩质量
        public int TiffCompress;                    // Tiff压缩方式
        public int Tiff_IsAppend;                   // 多页Tiff模式
        /// <summary>
        /// UseDefault starts true and state starts at 0; these two are not sentinels, so a fresh
        /// item counts as using the defaults with no task progress.
        /// </summary>
        public OptionItem()
        {
            // 初始化为非法值，用于判断文件是否拥有专有参数
            index = -1;
            UseDefault = true;
            path = null;
            state = 0;
            SaveMode = -1;
            SavePath = null;
            PageRange = -1;
            CustomPages = null;
            UseTemplate = -1;
            ReplaceMode = -1;
            Template = null;
            ImgType = -1;
            DpiX = -1;
            DpiY = -1;
            BitCount = -1;
            GrayScale = -1;
            JpgQuality = -1;
            TiffCompress = -1;
            Tiff_IsAppend = -1;
        }
        /// <summary>
        /// Every field except state is copied, and strings are duplicated with string.Copy so the
        /// copy holds its own instances. state is reset to 0, so a copy of a finished or running
        /// item starts as a new task. A null argument throws on the first field access.
        /// </summary>
        public OptionItem(OptionItem opi)
        {
            index = opi.index;
            UseDefault = opi.UseDefault;
            // The null check is needed because string.Copy throws on null; when the source path is
            // null, path keeps the null default.
            if (opi.path != null)
            {
                path = string.Copy(opi.path);
            }
            state = 0;
            SaveMode = opi.SaveMode;
            SavePath = opi.SavePath == null ? null : string.Copy(opi.SavePath);
            PageRange = opi.PageRange;
            CustomPages = opi.CustomPages == null ? null : string.Copy(opi.CustomPages);
            UseTemplate = opi.UseTemplate;
            ReplaceMode = opi.ReplaceMode;
            Template = opi.Template == null ? null : string.Copy(opi.Template);
            ImgType = opi.ImgType;
            DpiX = opi.DpiX;
            DpiY = opi.DpiY;
            BitCount = opi.BitCount;
            GrayScale = opi.GrayScale;
            JpgQuality = opi.JpgQuality;
            TiffCompress = opi.TiffCompress;
            Tiff_IsAppend = opi.Tiff_IsAppend;
        }
        /// <summary>
        /// Only the output settings are overwritten. index, UseDefault, path and state keep their
        /// current values, so one entry's options can be applied to another without changing its
        /// position, source path or progress. Unset (-1/null) values in the source are copied as
        /// well.
        /// </summary>
        public void copyOptions(OptionItem opi)
        {
            SaveMode = opi.SaveMode;
            SavePath = opi.SavePath == null ? null : string.Copy(opi.SavePath);
            PageRange = opi.PageRange;
            CustomPages = opi.CustomPages == null ? null : string.Copy(opi.CustomPages);
            UseTemplate = opi.UseTemplate;
            ReplaceMode = opi.ReplaceMode;
            Template = opi.Template == null ? null : string.Copy(opi.Template);
            ImgType = opi.ImgType;
            DpiX = opi.DpiX;
            DpiY = opi.DpiY;
            BitCount = opi.BitCount;
            GrayScale = opi.GrayScale;
            JpgQuality = opi.JpgQuality;
            TiffCompress = opi.TiffCompress;
            Tiff_IsAppend = opi.Tiff_IsAppend;
        }
    }
}
