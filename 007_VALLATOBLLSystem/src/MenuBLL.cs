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

        /// <summary>
        /// First-level menus with their second-level menus. A second-level menu names the module it
        /// opens (ModelName), its actions (AllowOperator, comma-separated), one privilege each,
        /// whether the main window shows a record list (GridListVisiable, with check boxes:
        /// GLCheckBoxVisiable), and the list's source.
        /// </summary>
        public static List<Menu> SystemMenuList
        {
            // Read anew each time: saving the menus gives these objects and their children ids.
            get { return LoadMenus(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Menus.xml")); }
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
                        GridListVisiable = second.GetAttribute("GridListVisiable") == "1",
                        GLCheckBoxVisiable = second.GetAttribute("GLCheckBoxVisiable") == "1",
                        ParentNo = menu.MenuNo
                    };
                    child.privilegeList = new List<Privilege>();
                    foreach (string action in child.AllowOperator.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        child.privilegeList.Add(new Privilege { privilege_name = action, menu = child });
                    }
                    // The record list beside the module: the DAL that lists the records and the
                    // two fields it shows.
                    child.menuparaList = new List<Menupara>();
                    foreach (XmlElement para in second.SelectNodes("Menupara"))
                    {
                        child.menuparaList.Add(new Menupara
                        {
                            menu = child,
                            menu_dal_name = para.GetAttribute("menu_dal_name"),
                            menu_entity_name = para.GetAttribute("menu_entity_name"),
                            field1_name = para.GetAttribute("field1_name"),
                            field1_caption = para.GetAttribute("field1_caption"),
                            field1_visible = true,
                            field2_name = para.GetAttribute("field2_name"),
                            field2_caption = para.GetAttribute("field2_caption"),
                            field2_visible = para.HasAttribute("field2_name")
                        });
                    }
                    menu.childMenuList.Add(child);
                }
                menus.Add(menu);
            }
            return menus;
        }
    }
}
