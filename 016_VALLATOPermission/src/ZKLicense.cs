/*
 * Turns a serial number into an unlock key, and a license into usage limits that are stored in
 * static fields for other code to read. GetUPK reads a serial from a text file, strips its dashes,
 * asks the native checker for the key and formats it. GetLicenseType decodes a license through
 * GetInfo, sets the user, device, module and day fields, and returns the license type. These
 * fields keep whatever the most recent call stored. The XML overload of GetSN picks the serial of
 * the entry whose id matches the module constant.
 */
using System;
using System.Xml;
using VALLATO.Global.Utilities;
using VALLATO.Global.Core;

namespace VALLATO.Permission
{
    public class ZKLicense
    {
        public const string snXMLFileName = "SN-File-SN.xml";
        public const int VALLATOModuleID = 23;

        /// <summary>
        /// The five-user, two-device defaults are restored by GetLicenseType when the license is
        /// empty or expired.
        /// </summary>
        public static int limitUsers = 5;
        /// <summary>
        /// GetLicenseType sets this to one of three values: the license's own day count for short
        /// licenses, the days left for dated ones, or -1 once the license has expired.
        /// </summary>
        public static int expiredDate = 0;
        public static int limitDevices = 2;
        public static int moduleId = VALLATOModuleID;

        public static string GetUPK(string fileName)
        {
            string upk = string.Empty;
            string sn = GetSN(fileName);
            // Dashes are stripped only when the first one is past index 0, so a serial that starts
            // with a dash keeps all of its dashes.
            if (sn.IndexOf("-") > 0)
            {
                sn = sn.Replace("-", "");
            }
            try
            {
                Check(sn, out upk);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Check leaves upk empty when the native call returns no bytes, and that empty string
            // is what reaches InsertMinus.
            return upk.InsertMinus(6);
        }

        public static string GetSN(string fileName)
        {
            return VALLATO.Global.Utilities.TextReader.GetText(fileName);
        }

        /// <summary>
        /// Returns the module id of the chosen license entry and outputs its serial and the
        /// top-level id. The scan stops at the first entry whose id equals VALLATOModuleID. Without
        /// a match, the values read last remain.
        /// </summary>
        public static int GetSN(string snXMLPath, out string serialNumber, out int snID)
        {
            int moduleID = 0;
            snID = 0;
            serialNumber = string.Empty;
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading cannot fetch external resources such as DTDs.
            xmlDoc.XmlResolver = null;
            // Load sits outside the try, so a missing or malformed file throws to the caller
            // instead of returning 0.
            xmlDoc.Load(snXMLPath);
            try
            {
                XmlNode node = xmlDoc.SelectSingleNode("xmlInfo/license");
                if (node != null)
                {
                    XmlNodeList nodeList = node.ChildNodes;
                    foreach (XmlNode childNode in nodeList)
                    {
                        XmlNodeList childList = childNode.ChildNodes;
                        foreach (XmlNode childNode1 in childList)
                        {
                            // A child that is not an element fails this cast. The outer catch then
                            // returns 0, while serialNumber keeps any value it already read.
                            XmlElement childEle = (XmlElement)childNode1;
                            if (childEle.Name.Equals("id"))
                            {
                                try
                                {
                                    // An unparsable id counts as 0, which never matches the module
                                    // constant.
                                    moduleID = int.Parse(childEle.InnerText);
                                }
                                catch
                                {
                                    moduleID = 0;
                                }
                            }
                            else if (childEle.Name.Equals("serialNumber"))
                            {
                                serialNumber = childEle.InnerText;
                            }
                        }
                        if (moduleID == VALLATOModuleID)
                        {
                            break;
                        }
                    }
                }

                // Only the first id element directly under xmlInfo is read into snID, and an
                // unparsable one yields 0.
                XmlNode xmlInfoNode = xmlDoc.SelectSingleNode("xmlInfo");
                if (xmlInfoNode != null)
                {
                    XmlNodeList nodeList = xmlDoc.SelectSingleNode("xmlInfo").ChildNodes;
                    foreach (XmlNode childNode in nodeList)
                    {//xmlInfo子节点
                        XmlElement childEle = (XmlElement)childNode;
                        if (childEle.Name.Equals("id"))
                        {
                            try
                            {
                                snID = int.Parse(childEle.InnerText);
                                break;
                            }
                            catch
                            {
                                snID = 0;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure in either scan returns module id 0, while snID and serialNumber keep
                // what was set before the failure.
                moduleID = 0;
            }
            return moduleID;
        }



        /// <summary>
        /// The 1024-byte buffer is passed by its first element so the native side writes into the
        /// array. A positive return is taken as the key length, and that many bytes are decoded as
        /// ASCII. Zero or negative returns leave upk empty and are passed back unchanged.
        /// </summary>
        public static int Check(string sn, out string upk)
        {
            byte[] upkBuff = new byte[1024];
            upk = string.Empty;

            LicenseCheckNormal license2 = new LicenseCheckNormal();
            int num = license2.CheckLicense(sn, sn.Length, ref upkBuff[0]);
            if (num > 0)
                upk = System.Text.Encoding.ASCII.GetString(upkBuff, 0, num);
            return num;
        }

        /// <summary>
        ///  Reads all information held in a license
        /// </summary>
        /// <param name="lic">License</param>
        /// <param name="licInfo">All information of License</param>
        public static int GetInfo(string lic, ref LicenseInfo licInfo)
        {
            LicenseCheckNormal license = new LicenseCheckNormal();
            return license.GetLicenseInfo(lic, ref licInfo);
        }

        /// <summary>
        /// Reads the decimal digits as yyyyMMdd, with digits 1-4 as the year, 5-6 as the month and
        /// 7-8 as the day, and extra digits ignored. Fewer than eight digits or an invalid date
        /// fall back to DateTime.Now, including the time of day.
        /// </summary>
        public static DateTime Int2DateTime(int dateIntFormat)
        {
            string strDateTime = dateIntFormat.ToString();//dateIntFormat format "yyyyMMdd"
            DateTime dt = new DateTime();
            try
            {
                dt = new DateTime(int.Parse(strDateTime.Substring(0, 4)), int.Parse(strDateTime.Substring(4, 2)), int.Parse(strDateTime.Substring(6, 2)));
            }
            catch
            {
                dt = DateTime.Now;
            }
            return dt;
        }

        /// <summary>
        /// GetInfo's result code is not checked here, and Module starts at 0 in a new LicenseInfo.
        /// </summary>
        public static int CheckSN(string sn)
        {
            int checkId = 0;
            LicenseInfo info = new LicenseInfo();
            GetInfo(sn, ref info);
            checkId = info.Module;

            return checkId;
        }

        public static LicenseType GetLicenseType(string licenseStr, DateTime installDt)
        {
            LicenseType licenseType = LicenseType.NotApproved;
            DateTime currDt = DateTime.Now.Date;
            int licChkRes = 0;
            // A null string is not equal to empty, so it reaches GetInfo and throws on its Length.
            // An empty string leaves moduleId and expiredDate as they were.
            if (licenseStr == string.Empty)
            {
                licenseType = LicenseType.NotApproved;
                ZKLicense.limitUsers = 5;
                ZKLicense.limitDevices = 2;
            }
            else
            {
                LicenseInfo licInfo = new LicenseInfo();
                licChkRes = ZKLicense.GetInfo(licenseStr, ref licInfo);
                // CountModule packs two values: the low 7 bits times 100 give the user limit, and
                // the higher bits times Minor give the device limit. For example, CountModule 387
                // with Minor 2 gives users 3*100=300 and devices 3*2=6.
                ZKLicense.limitUsers = (licInfo.CountModule & 0x7F) * 100;
                ZKLicense.limitDevices = (licInfo.CountModule >> 7) * licInfo.Minor;
                ZKLicense.moduleId = licInfo.Module;

                int licLimitInterval = 120;//120=4month
                TimeSpan daysInterval;
                // Values up to the interval are stored as a plain day count, and larger values are
                // read as a yyyyMMdd end date measured from today's date.
                if (licInfo.LimitNumberOfDays <= licLimitInterval)
                {
                    daysInterval = currDt - installDt;
                    ZKLicense.expiredDate = licInfo.LimitNumberOfDays;
                }
                else
                {
                    daysInterval = Int2DateTime(licInfo.LimitNumberOfDays) - currDt;
                    if (daysInterval.TotalDays > 0)
                        ZKLicense.expiredDate = Convert.ToInt32(daysInterval.TotalDays);
                    else
                        ZKLicense.expiredDate = 0;
                }
                // A non-negative native result keeps the license's own type even when it has
                // expired; expiry only sets expiredDate to -1 and restores the default limits. A
                // negative result gives NotApproved, with the limits decoded above left in place.
                if (licChkRes >= 0)
                {
                    if (ZKLicense.expiredDate <= 0)
                    {
                        ZKLicense.expiredDate = -1;
                        ZKLicense.limitUsers = 5;
                        ZKLicense.limitDevices = 2;
                        licenseType = (LicenseType)licInfo.LicenseType;
                    }
                    else
                        licenseType = (LicenseType)licInfo.LicenseType;
                }
                else
                    licenseType = LicenseType.NotApproved;
            }

            return licenseType;
        }





    }
}
