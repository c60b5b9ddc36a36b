/*
 * Fetches a bitmap from the project's resources by the name of its property, read through
 * reflection.
 */
using System;
using System.Reflection;
using System.Drawing;

namespace VALLATO.UI.Report
{
    public class ResourceExtend
    {
        /// <summary>
        /// 获取指定资源
        /// </summary>
        /// <param name="fileName">资源名称</param>
        /// <returns>返回Bitmap图像</returns>
        public static Bitmap GetImage(string fileName)
        {
            Properties.Resources rs = new Properties.Resources();
            Type t = rs.GetType();
            PropertyInfo pro = t.GetProperty(fileName);
            // Names match case-sensitively; an unknown name or a non-Bitmap value gives null.
            if (pro == null) return null;
            return pro.GetValue(rs, null) as Bitmap;
        }

    }
}
