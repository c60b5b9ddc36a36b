namespace VALLATO.DAL.Base
{
    /// <summary>
    /// SQLite keys without AUTOINCREMENT: a table that was emptied numbers its rows from 1 again,
    /// as the code expects of the rows it seeds (the default zone is id 1).
    /// </summary>
    public class SQLiteDialect : NHibernate.Dialect.SQLiteDialect
    {
        public override string IdentityColumnString
        {
            get { return "integer primary key"; }
        }
    }
}
