using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.System;
using VALLATO.Entities.System;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;

namespace VALLATO.BLL.System
{
    /// <summary>
    /// Settings stored as serialized objects in Sys_Config, one kind per ConfigType.
    /// </summary>
    public class ConfigBLL
    {
        private ConfigDAL configDAL = new ConfigDAL();

        public List<Config> GetAllConfig()
        {
            return new List<Config>(configDAL.FindAll());
        }

        public bool BatchCreateConfig(List<object> list)
        {
            return configDAL.BatchAddEntity(list);
        }

        public ErrorCode CreateConfig(Config config)
        {
            return configDAL.Create(config) != null ? ErrorCode.Success : ErrorCode.FAILED;
        }

        public bool UpdateConfig(Config config)
        {
            return configDAL.Update(config);
        }

        /// <summary>
        /// The first stored setting of that kind, or null.
        /// </summary>
        public Config GetFirstConfig(ConfigType configType)
        {
            Hashtable ht = new Hashtable();
            ht.Add("type", (short)configType);
            return configDAL.GetEntities(" from Config c where c.ConfigType=:type order by c.ID ", ht).FirstOrDefault();
        }

        /// <summary>
        /// The stored e-mail settings, or null when none are stored.
        /// </summary>
        public EmailSetEntity GetEmailSet()
        {
            Config config = GetFirstConfig(ConfigType.EmailSet);
            return config == null ? null : SerializationHelper.DeserializeFromBytes(config.Data) as EmailSetEntity;
        }
    }
}
