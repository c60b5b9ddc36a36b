/*
 * Builds the list of attendance photos already stored on disk, with one folder per terminal serial
 * number under the configured photo directory. GetPhotos walks each terminal's folder.
 * GetPhotosFromPath turns every file in that folder into a PhotoEntity through GetPhotoEntity,
 * which reads the capture time and employee pin from the file name. Employee names come from
 * AllEmp, a static list shared by all calls. GetAllEmps fills it from EmployeeBLL whenever it is
 * found null or empty, and SearchEmp scans it. The folder layout matches the one
 * DownloadAttPhotoes writes into.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.Global.Core;
using System.IO;
using VALLATO.Entities.Terminals;
using VALLATO.BLL.HR;
using VALLATO.Log;
using VALLATO.Global.Utilities;
using VALLATO.Entities.HR;

namespace VALLATO.UI.Terminal.AttPhotoManage
{
    public class AttPhotoManager
    {
        /// <summary>
        /// Separator between the time part and the employee pin in a photo file name; it is passed
        /// to Split as a character array.
        /// </summary>
        public const string UnderScore = "-";
        /// <summary>
        /// temp list
        /// </summary>
        private static List<Employee> ae;
        /// <summary>
        /// temp list
        /// </summary>
        public static List<Employee> AllEmp { get { return ae; } set { ae = value; } }
        /// <summary>
        /// Gets the photos.
        /// </summary>
        /// <param name="terminals">The terminals.</param>
        /// <returns></returns>
        public static List<PhotoEntity> GetPhotos(List<VALLATO.Entities.Terminals.Terminal> terminals)
        {
            List<PhotoEntity> photos = new List<PhotoEntity>();
            List<PhotoEntity> photoTemp = new List<PhotoEntity>();
            DirectoryInfo directoryInfo = new DirectoryInfo(GlobaVaribles.AttPhotoDirectory);
            // When the root photo directory is missing, an empty list is returned and the
            // terminals are never read.
            if (directoryInfo.Exists)
            {
                try
                {
                    // An exception for any terminal is logged and ends the loop, so the result
                    // holds only the photos of the terminals read before it.
                    foreach (VALLATO.Entities.Terminals.Terminal ter in terminals)
                    {
                        // The folder name is the terminal's stored serial number, which is the
                        // same path BeginDownload saves into.
                        DirectoryInfo terDirectory = new DirectoryInfo(directoryInfo.FullName + "\\" + ter.terminal_sns);
                        photoTemp = GetPhotosFromPath(terDirectory, ter);
                        photos.AddRange(photoTemp);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
            }

            return photos;
        }
        /// <summary>
        /// Gets the photos from path.
        /// </summary>
        /// <param name="directoryInfo">The directory info.</param>
        /// <param name="ter">The terminal.</param>
        /// <returns></returns>
        private static List<PhotoEntity> GetPhotosFromPath(DirectoryInfo directoryInfo, VALLATO.Entities.Terminals.Terminal ter)
        {
            List<PhotoEntity> photos = new List<PhotoEntity>();
            PhotoEntity photo = new PhotoEntity();
            // A terminal without a folder yields an empty list. Every file present, whatever its
            // extension, becomes one entry.
            if (directoryInfo.Exists)
            {
                photo = new PhotoEntity();
                FileInfo[] eachFile = directoryInfo.GetFiles();
                foreach (FileInfo fi in eachFile)
                {
                    photo = GetPhotoEntity(ter, fi);
                    photos.Add(photo);
                }
            }

            return photos;
        }
        /// <summary>
        /// Gets the photo entity.
        /// </summary>
        /// <param name="ter">The terminal.</param>
        /// <param name="fi">The file info.</param>
        /// <returns></returns>
        private static PhotoEntity GetPhotoEntity(VALLATO.Entities.Terminals.Terminal ter, FileInfo fi)
        {
            PhotoEntity photoEntity = new PhotoEntity();
            string fileName = fi.Name;
            string empCode = string.Empty;
            string dateTimeString = string.Empty;
            string filePath = fi.FullName;
            string empName = string.Empty;
            try
            {
                // For "A-B.jpg" the parts are "A" and "B.jpg", giving time "A" and pin "B". For
                // "A.jpg" there is one part, so the time is "A" and the pin stays empty. Any parts
                // after the second are ignored.
                string[] names = fileName.Split(UnderScore.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (names.Length > 0)
                {
                    if (names.Length >= 2)
                    {
                        dateTimeString = names[0];
                        empCode = names[1].Split('.')[0];
                    }
                    else
                    {
                        dateTimeString = names[0].Split('.')[0];
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            // Loads the employee cache before the lookup.
            GetAllEmps();
            // An empty or unknown pin leaves the name empty, but the photo is still returned.
            Employee emp = SearchEmp(empCode);
            if (emp != null)
            {
                empName = emp.emp_Name.Fullname;
            }
            photoEntity.Ter = ter;
            photoEntity.empPin = empCode;
            photoEntity.empName = empName;
            try
            {
                // A time string that fails to parse is logged and CapturedTime is left unset; the
                // entity is still returned with its path.
                photoEntity.CapturedTime = dateTimeString.ToDateTimeParse();
            }
            catch (Exception)
            {
                LogHelper.Error(dateTimeString);
            }
            photoEntity.FilePath = filePath;
            return photoEntity;
        }
        /// <summary>
        /// Gets all emps.
        /// </summary>
        private static void GetAllEmps()
        {
            if (AllEmp == null)
            {
                AllEmp = new List<Employee>();
            }
            // Reloads whenever the list is empty, so if no employees exist the query runs again
            // for every photo file.
            if (AllEmp.Count <= 0)
            {
                EmployeeBLL empbll = new EmployeeBLL();
                AllEmp = empbll.GetDeviceUserFields("");
            }
        }
        /// <summary>
        /// Searches the emp.
        /// </summary>
        /// <param name="empPin">The emp pin.</param>
        /// <returns></returns>
        private static Employee SearchEmp(string empPin)
        {
            // A photo whose name carried no pin skips the scan and gets no employee.
            if (string.IsNullOrEmpty(empPin))
            {
                return null;
            }
            // Returns the first employee whose pin equals the given one exactly (case-sensitive
            // string equality), or null when none does.
            return AllEmp.Find(
                delegate(Employee emp)
                {
                    return emp.emp_pin == empPin;
                }
                );
        }
    }
}
