namespace VALLATO.DAL.Base
{
    /// <summary>
    /// SQLite keys without AUTOINCREMENT: a table that was emptied numbers its rows from 1 again,
    /// as the code expects of the rows it seeds (the default zone is id 1). Date columns are
    /// declared DATETIME (stored as the same text), so raw SQL reads them back as DateTime, as the
    /// code's DataTable filters and sorts on dates expect.
    /// </summary>
    public class SQLiteDialect : NHibernate.Dialect.SQLiteDialect
    {
        protected override void RegisterColumnTypes()
        {
            base.RegisterColumnTypes();
            RegisterColumnType(global::System.Data.DbType.DateTime, "DATETIME");
        }

        public override string IdentityColumnString
        {
            get { return "integer primary key"; }
        }
    }
}
