using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using VALLATO.DAL.System;
using VALLATO.Entities.System;

namespace VALLATO.BLL.System
{
    /// <summary>
    /// The menus: the tree the program offers comes from Menus.xml beside it, and what is stored
    /// is read from sys_menu.
    /// </summary>
    public static class MenuBLL
    {
        /// <summary>
        /// The menu of the module that is open.
        /// </summary>
        public static Menu CurrentMenu;

        private static List<Menu> systemMenuList;

        /// <summary>
        /// First-level menus with their second-level menus. A second-level menu names the module it
        /// opens (ModelName) and its actions (AllowOperator, comma-separated), one privilege each.
        /// </summary>
        public static List<Menu> SystemMenuList
        {
            get
            {
                if (systemMenuList == null)
                    systemMenuList = LoadMenus(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Menus.xml"));
                return systemMenuList;
            }
        }

        public static IList<Menu> GetAllMenu()
        {
            return new MenuDAL().FindAll();
        }

        /// <summary>
        /// The stored menus with their privileges.
        /// </summary>
        public static IList<Menu> GetMenuPrivilegeDetail()
        {
            return new MenuDAL().GetEntities("select distinct m from Menu m left join fetch m.privilegeList order by m.id");
        }

        private static List<Menu> LoadMenus(string file)
        {
            List<Menu> menus = new List<Menu>();
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement first in doc.DocumentElement.SelectNodes("*"))
            {
                Menu menu = new Menu { MenuNo = first.GetAttribute("MenuNo"), MenuFlag = first.GetAttribute("MenuFlag"), UserFlag = first.GetAttribute("UserFlag") == "1" };
                menu.childMenuList = new List<Menu>();
                foreach (XmlElement second in first.SelectNodes("*"))
                {
                    Menu child = new Menu
                    {
                        MenuNo = second.GetAttribute("MenuNo"),
                        MenuFlag = second.GetAttribute("MenuFlag"),
                        ModelName = second.GetAttribute("ModelName"),
                        AllowOperator = second.GetAttribute("AllowOperator"),
                        ParentNo = menu.MenuNo
                    };
                    child.privilegeList = new List<Privilege>();
                    foreach (string action in child.AllowOperator.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        child.privilegeList.Add(new Privilege { privilege_name = action, menu = child });
                    }
                    menu.childMenuList.Add(child);
                }
                menus.Add(menu);
            }
            return menus;
        }
    }
}
