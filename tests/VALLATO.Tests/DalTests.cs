/*
 * Exercises the data-access classes against the test database that TestDatabase.Use selects. xUnit
 * builds a new instance for every test, so the constructor runs before each one. The tests create
 * rows through the DAL classes and read them back in three ways: HQL with colon parameters, raw
 * SQL with @ parameters, and projections returned as object arrays. They also insert a batch of
 * mixed entity types and compare the session factory's class metadata with the mapping files. Each
 * test uses its own codes (901 to 904), which keeps its rows apart from those of the other tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NHibernate;
using VALLATO.DAL.Base;
using VALLATO.DAL.HR;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using Xunit;

namespace VALLATO.Tests
{
    public class DalTests
    {
        public DalTests()
        {
            TestDatabase.Use();
        }

        [Fact]
        public void DepartmentWithCompanyRoundTrip()
        {
            Company company = new Company { cmp_name = "Round trip Ltd" };
            Assert.NotNull(new CompanyDAL().Create(company));
            // The department refers to the company saved just above, so the company has to be
            // created first to get an id.
            Department department = new Department { dept_code = 901, dept_name = "Round trip", company = company };
            Assert.NotNull(new DepartmentDAL().Create(department));

            DepartmentDAL dal = new DepartmentDAL();
            Hashtable ht = new Hashtable();
            ht.Add("code", 901);
            // HQL takes the named placeholder :code, and the Hashtable key is the name without the
            // colon; Single fails if more than one department carries code 901.
            Department read = dal.GetEntities(" from Department d where d.dept_code=:code ", ht).Single();
            Assert.Equal("Round trip", read.dept_name);
            Assert.Equal("Round trip Ltd", read.company.cmp_name);
            // GetMainFields returns each row as an object array in select order, so index 2 is
            // company_id; Convert.ToInt32 makes the comparison work whatever numeric type comes
            // back boxed.
            object[] fields = dal.GetMainFields(" select d.id,d.dept_name,d.company.id as company_id from Department d where d.dept_code=901").Single();
            Assert.Equal(company.id, Convert.ToInt32(fields[2]));

            Assert.True(dal.DeleteDepartment(read));
            // Once the department is deleted, looking it up by id is expected to give null.
            Assert.Null(dal.GetEntity(read.id));
        }

        [Fact]
        public void RawSqlTakesAtParameters()
        {
            new DepartmentDAL().Create(new Department { dept_code = 902, dept_name = "Raw sql" });
            Hashtable ht = new Hashtable();
            // ExecuteDataSet runs plain SQL against the mapped table, and the key keeps its @
            // prefix so that it matches the @code placeholder.
            ht.Add("@code", 902);
            DataSet ds = new DepartmentDAL().ExecuteDataSet("select dept_name from hr_department where dept_code=@code", ht);
            Assert.Equal("Raw sql", ds.Tables[0].Rows[0].ItemArray[0].ToString());
            Hashtable p = new Hashtable();
            p.Add("code", 902);
            // CreateResultSQLQuery takes colon placeholders with unprefixed keys and returns the
            // single scalar as a number, here the count 1.
            Assert.Equal(1, new DepartmentDAL().CreateResultSQLQuery("select count(id) from hr_department where dept_code=:code", p));
            // max over no rows is expected to come back as 0, so an empty scalar result is
            // reported as 0.
            Assert.Equal(0, new DepartmentDAL().CreateResultSQLQuery("select max(id) from hr_department where dept_code=-1"));
        }

        [Fact]
        public void BatchAddsEntitiesOfEveryKind()
        {
            // The batch mixes a Paycode and a Workcode yet goes through a DepartmentDAL, so
            // BatchAddEntity is expected to take any mapped type.
            List<object> batch = new List<object> { new Paycode { pc_code = 903, pc_desc = "Batch" }, new Workcode { wc_code = 903, wc_name = "Batch" } };
            Assert.True(new DepartmentDAL().BatchAddEntity(batch));
            Assert.Single(new PaycodeDAL().GetEntities(" from Paycode p where p.pc_code=903"));
            Assert.Single(new WorkcodeDAL().GetEntities(" from Workcode w where w.wc_code=903"));
        }

        [Fact]
        public void CreateInsertsAgainAnObjectSavedBefore()
        {
            Paycode paycode = new Paycode { pc_code = 904, pc_desc = "Twice" };
            object first = new PaycodeDAL().Create(paycode);
            // The same instance is passed twice; the test expects a different identifier from the
            // second call and two stored rows.
            object second = new PaycodeDAL().Create(paycode);
            Assert.NotEqual(first, second);
            Assert.Equal(2, new PaycodeDAL().GetEntities(" from Paycode p where p.pc_code=904").Count);
        }

        [Fact]
        public void EveryMappedClassBuildsOneFactory()
        {
            ISessionFactory factory = SessionManager.SessionFactory;
            // Counts the embedded .hbm.xml resources in the assembly holding Employee and expects
            // exactly one class metadata entry per mapping file.
            int mappings = typeof(Employee).Assembly.GetManifestResourceNames().Count(n => n.EndsWith(".hbm.xml"));
            Assert.Equal(mappings, factory.GetAllClassMetadata().Count);
        }
    }
}
