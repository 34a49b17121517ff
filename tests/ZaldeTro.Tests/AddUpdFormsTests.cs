/*
 * Exercises the record add and edit forms built on fAddUpdBase against the test database. Open
 * sets the shared Data fields, builds and shows a form, and records the Patid from its OnUpdater
 * event. Set fills a private control that Control finds by reflection, and Save runs the base
 * class save handler, then checks that the form closed and left Data.Forms. Each test saves
 * through a form and reads the row back with a query. Edit tests then reopen the form with that
 * row's key as Data.CurId.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZaldeTro.Tests
{
    /// <summary>The record edit forms, opened as fMain.FormChose opens them.</summary>
    public class AddUpdFormsTests
    {
        /// <summary>
        /// Holds the Patid from the last OnUpdater call. It starts as a non-null marker, so
        /// Assert.Null shows the event really was raised with a null Patid. xUnit builds a new
        /// instance for each test, so every test starts from the marker.
        /// </summary>
        string updatedPatid = "not raised";

        /// <summary>Sets Data as the Add/Edit buttons do, subscribes OnUpdater and registers the form as FormActivate does.</summary>
        T Open<T>(bool isEdit, string curId, string patId, Action<T> beforeShow = null) where T : fAddUpdBase, new()
        {
            TestDb.Use();
            Data.IsEdit = isEdit;
            Data.CurId = curId;
            Data.PatId = patId;
            // Data.IsEdit, CurId and PatId are all set before the form is constructed, the same
            // order the Add and Edit buttons use.
            T f = new T();
            // beforeShow runs before the subscription and before Show, so the Text and Tag it sets
            // are already in place when the form loads; the code-name tests pass the table name in
            // Tag here.
            if (beforeShow != null)
                beforeShow(f);
            f.OnUpdater += (s, e) => updatedPatid = e.Patid;
            // The key is Data.CurId: the table name for a new record, the record's key for an
            // edit. Save checks later that this same key has been removed.
            Data.Forms.Add(Data.CurId, f);
            f.Show();
            // Lets Load and any queued messages run before the test reads or fills controls.
            Application.DoEvents();
            return f;
        }

        static object Control(Form f, string name)
        {
            Type t = f.GetType();
            // GetField with NonPublic and Instance does not return private fields declared in a
            // base class, so the loop climbs the hierarchy until some type declares the field;
            // this is how controls of fAddUpdBase are reached. If no type has the field, t ends up
            // null and the test fails with a NullReferenceException.
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                t = t.BaseType;
            return t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static void Set(Form f, string name, object value)
        {
            object c = Control(f, name);
            // Picks the setter by control type: a ComboBox takes SelectedValue, a CheckBox a bool,
            // a DateTimePicker a DateTime, and anything else is cast to TextBox and takes a
            // string. A value of the wrong type throws InvalidCastException.
            if (c is ComboBox) ((ComboBox)c).SelectedValue = value;
            else if (c is CheckBox) ((CheckBox)c).Checked = (bool)value;
            else if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)value;
            else ((TextBox)c).Text = (string)value;
        }

        /// <summary>Clicks Save and checks that the form closed and left Data.Forms.</summary>
        static void Save(Form f, string key)
        {
            // bSave_Click is private to fAddUpdBase, so it is looked up on that type rather than
            // the concrete form; the sender is null.
            typeof(fAddUpdBase).GetMethod("bSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
            Assert.True(f.IsDisposed);
            Assert.False(Data.Forms.ContainsKey(key));
        }

        static Guid Key(string sql, params object[] args)
        {
            // Unboxes the first column of the first row, so the query must return a uuid; when no
            // row matches, the null result makes the unboxing throw NullReferenceException.
            return (Guid)TestDb.Scalar(sql, args);
        }

        [Fact]
        public void CodeNameFormAddsAndEditsReferenceRow()
        {
            // Tag carries the same table name as CurId; a reference row has no parent, so PatId is
            // null.
            var f = Open<fAddUpdCodeName>(false, "t_accessibility", null, x => { x.Text = "Доступность"; x.Tag = "t_accessibility"; });
            Set(f, "tbCode", "77");
            Set(f, "tbName", "Проезжая");
            Save(f, "t_accessibility");
            // A record without a parent is expected to raise OnUpdater with a null Patid.
            Assert.Null(updatedPatid);
            Guid id = Key("select primarykey from t_accessibility where code=77 and name='Проезжая' and actual='1'");

            // Reopens the form in edit mode with the new key as CurId; the name check shows the
            // stored row was loaded before it is changed.
            f = Open<fAddUpdCodeName>(true, id.ToString(), null, x => x.Tag = "t_accessibility");
            Assert.Equal("Проезжая", ((TextBox)Control(f, "tbName")).Text);
            Set(f, "tbName", "Непроезжая");
            Save(f, id.ToString());
            Assert.Equal("Непроезжая", TestDb.Scalar("select name from t_accessibility where primarykey=@p0", id));
        }

        [Fact]
        public void CodeNameFormWritesKodWhereTheTableHasIt()
        {
            // t_land_category has a kod column, so this form is expected to offer tbKod and store
            // its text.
            var f = Open<fAddUpdCodeName>(false, "t_land_category", null, x => x.Tag = "t_land_category");
            Set(f, "tbCode", "1998");
            Set(f, "tbName", "Прочие");
            Set(f, "tbKod", "ВЫР");
            Save(f, "t_land_category");
            Assert.Equal("ВЫР", TestDb.Scalar("select kod from t_land_category where code=1998 and name='Прочие' and actual='1'"));
        }

        [Fact]
        public void ForestyFormAddsForestryThenDistrictUnderIt()
        {
            var f = Open<fAddUpdForesty>(false, "t_Foresty", null);
            Set(f, "tbName", "Заречное");
            Set(f, "tbYearForestRegulation", "2015");
            // With a null PatId the row is saved at the top level, so the query below requires
            // hierarchy to be null.
            Save(f, "t_Foresty");
            Assert.Null(updatedPatid);
            Guid forestry = Key("select primarykey from t_foresty where name='Заречное' and hierarchy is null and yearforestregulation=2015 and actual='1'");

            // Passing the forestry key as PatId makes the new row a district: OnUpdater reports
            // that key, and it is stored in hierarchy.
            f = Open<fAddUpdForesty>(false, "t_Foresty", forestry.ToString());
            Set(f, "tbName", "Участковое Заречное");
            Save(f, "t_Foresty");
            Assert.Equal(forestry.ToString(), updatedPatid);
            Assert.Equal(forestry, TestDb.Scalar("select hierarchy from t_foresty where name='Участковое Заречное' and actual='1'"));
        }

        [Fact]
        public void QuarterFormAddsAndEditsQuarterWithFireClassAndLvpcType()
        {
            // The parent rows are inserted directly; their keys serve as PatId and as the combo
            // values below.
            Guid district = Key("insert into t_foresty (name) values ('Участковое') returning primarykey");
            Guid fire = Key("insert into t_firepreventionclass (code, name) values (3, 'III') returning primarykey");
            Guid lvpc = Key("insert into t_typeoflvpc (code, name) values (1, 'ЛВПЦ 1') returning primarykey");
            var f = Open<fAddUpdForestQuarter>(false, "t_ForestQuarter", district.ToString());
            Set(f, "tbNumber", "12");
            Set(f, "tbArea", "150");
            Set(f, "chbPossibilityOfRenting", true);
            Set(f, "cbFireHazard", fire);
            Set(f, "cbTypeOfLVPC", lvpc);
            Save(f, "t_ForestQuarter");
            Assert.Equal(district.ToString(), updatedPatid);
            // Every entered field is matched in one query, so Key throws if any of them was stored
            // differently.
            Guid quarter = Key("select primarykey from t_forestquarter where forestdistrict=@p0 and number=12 and area=150 and possibilityofrenting='1' and firehazard=@p1 and typeoflvpc=@p2 and actual='1'", district, fire, lvpc);

            f = Open<fAddUpdForestQuarter>(true, quarter.ToString(), district.ToString());
            // In edit mode the combos must be filled from the stored row; reading cbTypeOfLVPC
            // back shows this.
            Assert.Equal(lvpc, ((ComboBox)Control(f, "cbTypeOfLVPC")).SelectedValue);
            Set(f, "tbArea", "160");
            Save(f, quarter.ToString());
            // The count is filtered by the row's own key, so 1 means that row was updated in place
            // with area 160 and its other fields unchanged.
            Assert.Equal(1L, TestDb.Scalar("select count(*) from t_forestquarter where primarykey=@p0 and number=12 and area=160 and possibilityofrenting='1' and firehazard=@p1 and typeoflvpc=@p2", quarter, fire, lvpc));
        }

        [Fact]
        public void OrganizationAndLeaseContractThatRentsIt()
        {
            var f = Open<fAddUpdOrganization>(false, "t_Organization", null);
            Set(f, "tbCode", "5");
            Set(f, "tbName", "ООО Лес");
            Set(f, "tbDirector", "Иванов");
            Save(f, "t_Organization");
            Guid org = Key("select primarykey from t_organization where code=5 and name='ООО Лес' and director='Иванов' and actual='1'");

            // The organization was saved first so that its key can be chosen in cbRenter and
            // compared with the renter column.
            var c = Open<fAddUpdLeaseContract>(false, "t_LeaseContract", null);
            Set(c, "tbNumber", "Д-1");
            Set(c, "dtpStartDate", new DateTime(2024, 3, 1));
            Set(c, "cbRenter", org);
            Save(c, "t_LeaseContract");
            Assert.Equal(org, TestDb.Scalar("select renter from t_leasecontract where number='Д-1' and startdate='2024-03-01' and actual='1'"));
        }

        [Fact]
        public void RentedQuarterFormAddsQuarterToContract()
        {
            Guid quarter = Key("insert into t_forestquarter (number) values (7) returning primarykey");
            Guid contract = Key("insert into t_leasecontract (number) values ('А-7') returning primarykey");
            var f = Open<faddUpdRentedQuarter>(false, "t_RentedQuarter", null);
            Set(f, "cbLeaseContract", contract);
            Set(f, "cbForestQuarter", quarter);
            Set(f, "tbLeaseArea", "42");
            Save(f, "t_RentedQuarter");
            // For a rented quarter, OnUpdater reports the lease contract as the parent.
            Assert.Equal(contract.ToString(), updatedPatid);
            Assert.Equal(42m, TestDb.Scalar("select leasearea from t_rentedquarter where leasecontract=@p0 and forestquarter=@p1 and actual='1'", contract, quarter));
        }
    }
}
