/*
 * Sets up throwaway SQL Server Compact scene files and checks the data layer against them. Each
 * test gets its own temp folder, builds the schema from ScriptManager's script, seeds it with
 * fixed rows through IDENTITY_INSERT, then opens DatabaseEx on the file and queries it with
 * Dynamic LINQ string filters. Tables are reached by name through reflection on Database, so one
 * helper pair, Table and Ids, serves every table. The last group reads the compiled WPF resources
 * to check that windows and icons are present.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Dynamic.Core.Exceptions;
using System.Resources;
using Xunit;

namespace SceneManager.Tests
{
    public class SceneTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path; xUnit builds a new instance per test, so no two tests
        /// share a database file.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string connectionString;

        public SceneTests()
        {
            Directory.CreateDirectory(folder);
            connectionString = "Data Source=\"" + Path.Combine(folder, "scene.sdf") + "\";";
        }

        /// <summary>
        /// Called by xUnit after each test; the recursive delete also removes copies made inside
        /// the folder, such as copy.sdf.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        // As MainWindow.CreateDatabase makes a new scene.
        private void CreateDatabase()
        {
            SqlCeEngine engine = new SqlCeEngine(connectionString);
            engine.CreateDatabase();
            engine.Dispose();
            // The script is split on ';'. Pieces that are empty or whitespace, such as the one
            // after a final ';', are skipped by Execute.
            Execute(ScriptManager.CreateDataModel().Split(';'));
        }

        // As MainWindow.ImportMenuItem_Click runs its statements.
        private void Execute(params string[] statements)
        {
            SqlCeConnection connection = new SqlCeConnection(connectionString);
            connection.Open();
            SqlCeCommand command = connection.CreateCommand();
            // Zero lifts the time limit, so long schema or import statements are not cut off.
            command.CommandTimeout = 0;
            foreach (string sql in statements)
            {
                if (!string.IsNullOrWhiteSpace(sql))
                {
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
            command.Dispose();
            connection.Close();
        }

        /// <summary>
        /// Columns and values are pasted into the SQL as given. Values must already be quoted SQL
        /// literals, with any single quote doubled. Wrapping the inserts in IDENTITY_INSERT ON and
        /// OFF lets the explicit id values be stored in the identity column.
        /// </summary>
        private void Import(string table, string columns, params string[] rows)
        {
            Execute(new[] { "SET IDENTITY_INSERT [" + table + "] ON;" }
                .Concat(rows.Select(values => "INSERT INTO [" + table + "] (" + columns + ") VALUES (" + values + ");"))
                .Concat(new[] { "SET IDENTITY_INSERT [" + table + "] OFF;" }).ToArray());
        }

        // Two of everything: every row numbered 1 relates to the rows numbered 1 only.
        private void ImportScene()
        {
            // Each table is imported after every table that its key columns point to, for example
            // tc_pict after tc_camera and tc_view, and te_proj after the five tables it refers to.
            Import("tc_line", "[id], [alpha], [beta], [gama], [r]", "'1', '0.1', '0.2', '0.3', '1'", "'2', '0.4', '0.5', '0.6', '2'");
            Import("tc_camera", "[id], [x0], [y0], [c], [wh]", "'1', '0.5', '-0.25', '35', '1.5'", "'2', '1', '1', '50', '1.25'");
            Import("tc_distortion8", "[id], [a1], [a2], [a4], [a6], [a8]", "'1', '1', '2', '4', '6', '8'", "'2', '0', '0', '0', '0', '0'");
            Import("tc_p3d", "[id], [x], [y], [z]", "'1', '10', '20', '30'", "'2', '40', '50', '60'");
            Import("tc_view", "[id], [x], [y], [z], [omega], [fii], [kappa]", "'1', '1', '2', '3', '0.1', '0.2', '0.3'", "'2', '4', '5', '6', '0.4', '0.5', '0.6'");
            Import("tc_plane", "[id], [beta], [gama], [distance]", "'1', '0.1', '0.2', '5'", "'2', '0.3', '0.4', '6'");
            // The doubled quote is SQL escaping; the stored path reads it's, which the import test
            // checks.
            Import("tc_pict", "[id], [image_path], [camera], [view]", "'1', 'C:\\scene\\it''s one.jpg', '1', '1'", "'2', 'two.jpg', '2', '2'");
            Import("tc_p3d_plane", "[id], [p3d], [plane]", "'1', '1', '1'", "'2', '2', '2'");
            Import("tc_p3d_line", "[id], [p3d], [line]", "'1', '1', '1'", "'2', '2', '2'");
            Import("tc_p2d", "[id], [x], [y], [pict], [p3d]", "'1', '100.5', '200.5', '1', '1'", "'2', '300', '400', '2', '2'");
            Import("te_distor8", "[id], [camera], [distortion8]", "'1', '1', '1'", "'2', '2', '2'");
            Import("te_proj", "[id], [camera], [view], [pict], [p2d], [p3d], [type]", "'1', '1', '1', '1', '1', '1', 'A'", "'2', '2', '2', '2', '2', '2', 'B'");
            Import("te_planar", "[id], [p3d], [plane]", "'1', '1', '1'", "'2', '2', '2'");
            Import("te_linear", "[id], [p3d], [line], [type]", "'1', '1', '1', 'X'", "'2', '2', '2', 'Y'");
        }

        /// <summary>
        /// Looks up the Table&lt;&gt; property of that name declared on Database and returns it as
        /// a non-generic IQueryable, so string filters can be applied without knowing the row type.
        /// </summary>
        private static IQueryable Table(DatabaseEx database, string name)
        {
            return (IQueryable)typeof(Database).GetProperty(name).GetValue(database, null);
        }

        /// <summary>
        /// Reads each row's Id by reflection and sorts them, so assertions do not depend on the
        /// order in which rows come back.
        /// </summary>
        private static int[] Ids(IEnumerable rows)
        {
            return rows.Cast<object>().Select(row => (int)row.GetType().GetProperty("Id").GetValue(row, null)).OrderBy(id => id).ToArray();
        }

        private static string[] ResourceNames()
        {
            // WPF compiles XAML pages and resources into this stream, one entry per file. Keys are
            // compared as stored, in lower case here, such as mainwindow.baml.
            using (Stream stream = typeof(TableManager).Assembly.GetManifestResourceStream("SceneManager.g.resources"))
            using (ResourceReader reader = new ResourceReader(stream))
            {
                return reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();
            }
        }

        [Fact]
        public void Start_WindowAndFilterDialogAreCompiledIn()
        {
            string[] names = ResourceNames();
            Assert.Contains("mainwindow.baml", names);
            Assert.Contains("filterdialog.baml", names);
        }

        [Fact]
        public void New_CreatesTheEmptyDataModel()
        {
            CreateDatabase();

            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                // Every generic Table<> property on Database counts as one table; the data model
                // is expected to have 14 of them.
                string[] tables = typeof(Database).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(Table<>)).Select(p => p.Name).ToArray();
                Assert.Equal(14, tables.Length);
                foreach (string table in tables)
                {
                    // "Id = Id" is a Dynamic LINQ predicate true for every row, so an empty result
                    // means the table has no rows.
                    Assert.Empty(Ids(Table(database, table).Where("Id = Id")));
                }
            }
        }

        [Fact]
        public void Import_KeepsIdsValuesAndRelations()
        {
            CreateDatabase();
            ImportScene();

            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                // Filtering on the id and then calling Single both checks that the imported id was
                // kept and that exactly one row has it.
                Tc_pict pict = database.Tc_pict.Where("Id == 1").AsEnumerable().Single();
                Assert.Equal("C:\\scene\\it's one.jpg", pict.Image_path);
                Assert.Equal(0.5, pict.Tc_camera.X0);
                Assert.Equal(-0.25, pict.Tc_camera.Y0);
                Assert.Equal(1, pict.View);
                Assert.Equal(new[] { 1 }, pict.Tc_p2d.Select(p => p.Id).ToArray());

                Tc_p3d p3d = database.Tc_p3d.Where("Id == 2").AsEnumerable().Single();
                Assert.Equal(60, p3d.Z);
                // p3d 2 has exactly one tc_p2d row, id 2, whose x was imported as 300.
                Assert.Equal(300, p3d.Tc_p2d.Single().X);

                Te_proj proj = database.Te_proj.Where("Id == 1").AsEnumerable().Single();
                Assert.Equal("A", proj.Type);
                Assert.Equal(0.3, proj.Tc_view.Kappa);
                Assert.Equal(2, database.Tc_view.Where("Id == 2").AsEnumerable().Single().Te_proj.Single().Tc_pict.Id);
                Assert.Equal(5, database.Tc_plane.Where("Id == 1").AsEnumerable().Single().Te_planar.Single().Tc_plane.Distance);
                Assert.Equal(8, database.Te_distor8.Where("Id == 1").AsEnumerable().Single().Tc_distortion8.A8);
                Assert.Equal(35, database.Te_distor8.Where("Id == 1").AsEnumerable().Single().Tc_camera.C);
            }
        }

        [Fact]
        public void SaveAs_GoesOnInTheCopy()
        {
            CreateDatabase();
            ImportScene();
            string copy = Path.Combine(folder, "copy.sdf");
            // Copying the closed file stands in for saving under a new name. Changes made through
            // the copy must not reach the original.
            File.Copy(Path.Combine(folder, "scene.sdf"), copy);

            using (DatabaseEx database = new DatabaseEx("Data Source=\"" + copy + "\";"))
            {
                database.Tc_line.Where("Id == 1").AsEnumerable().Single().R = 7;
                database.SubmitChanges();
            }

            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                Assert.Equal(1, database.Tc_line.Where("Id == 1").AsEnumerable().Single().R);
            }
            using (DatabaseEx database = new DatabaseEx("Data Source=\"" + copy + "\";"))
            {
                Assert.Equal(7, database.Tc_line.Where("Id == 1").AsEnumerable().Single().R);
            }
        }

        [Fact]
        public void EditTab_SavesNewAndChangedRows()
        {
            CreateDatabase();
            ImportScene();

            Tc_camera added = new Tc_camera { X0 = 2, Y0 = 3, C = 24, Wh = 0.75 };
            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                // The query's bindable list stands in for an edit grid. Adding to it queues an
                // insert, and editing a row it holds marks that row changed, so one SubmitChanges
                // saves both.
                IList rows = ((IListSource)database.Tc_camera.Where("Id = Id")).GetList();
                rows.Add(added);
                ((Tc_camera)rows[0]).C = 28;
                database.SubmitChanges();
            }

            // Ids 1 and 2 came from the import, so the new row is expected to get 3 and have it
            // written back into the object by the submit.
            Assert.Equal(3, added.Id);
            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                Assert.Equal(new[] { 1, 2, 3 }, Ids(database.Tc_camera.Where("Id = Id")));
                Assert.Equal(28, database.Tc_camera.Where("Id == 1").AsEnumerable().Single().C);
                Assert.Equal(24, database.Tc_camera.Where("Id == 3").AsEnumerable().Single().C);
            }
        }

        [Fact]
        public void FailedSave_RaisesSubmitFailed()
        {
            CreateDatabase();

            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                Exception failure = null;
                database.SubmitFailed += (sender, e) => failure = e.Exception;
                // In the freshly created, empty database no tc_p3d row with id 99 exists, so this
                // insert is expected to fail when submitted.
                database.Tc_p2d.InsertOnSubmit(new Tc_p2d { X = 1, Y = 2, P3d = 99 });

                // Not wrapped in an assertion for exceptions: the failure is expected to be
                // reported through SubmitFailed rather than thrown to the caller.
                database.SubmitChanges();

                Assert.NotNull(failure);
            }
            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                // A fresh context shows that the failed insert left nothing behind in the file.
                Assert.Empty(Ids(database.Tc_p2d.Where("Id = Id")));
            }
        }

        [Fact]
        public void Delete_TakesTheRelationsWithIt()
        {
            CreateDatabase();
            ImportScene();

            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                IList rows = ((IListSource)database.Tc_camera.Where("Id = Id")).GetList();
                // Removing camera 1 from the bound list deletes it on submit. The asserts below
                // expect pict 1, which refers to that camera, and p2d 1, which refers to that
                // picture, to go too, while tc_p3d keeps both rows.
                rows.RemoveAt(0);
                database.SubmitChanges();
            }

            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                Assert.Equal(new[] { 2 }, Ids(database.Tc_camera.Where("Id = Id")));
                Assert.Equal(new[] { 2 }, Ids(database.Tc_pict.Where("Id = Id")));
                Assert.Equal(new[] { 2 }, Ids(database.Tc_p2d.Where("Id = Id")));
                Assert.Equal(new[] { 1, 2 }, Ids(database.Tc_p3d.Where("Id = Id")));
            }
        }

        [Theory]
        [InlineData("Tc_pict", "Camera == 1")]
        [InlineData("Te_distor8", "Camera == 1")]
        [InlineData("Te_proj", "Camera == 1")]
        [InlineData("Tc_pict", "View == 1")]
        [InlineData("Te_proj", "View == 1")]
        [InlineData("Tc_p2d", "Pict == 1")]
        [InlineData("Te_proj", "Pict == 1")]
        [InlineData("Tc_p2d", "P3d == 1")]
        [InlineData("Tc_p3d_line", "P3d == 1")]
        [InlineData("Tc_p3d_plane", "P3d == 1")]
        [InlineData("Te_proj", "P3d == 1")]
        [InlineData("Te_planar", "P3d == 1")]
        [InlineData("Te_linear", "P3d == 1")]
        [InlineData("Te_proj", "P2d == 1")]
        [InlineData("Tc_p3d_line", "Line == 1")]
        [InlineData("Te_linear", "Line == 1")]
        [InlineData("Tc_p3d_plane", "Plane == 1")]
        [InlineData("Te_planar", "Plane == 1")]
        [InlineData("Te_distor8", "Distortion8 == 1")]
        public void RelatedRecords_FilterToTheRelatedRows(string table, string filter)
        {
            CreateDatabase();
            ImportScene();

            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                // Because the seeded row numbered 1 in each table refers only to rows numbered 1,
                // filtering any key column for 1 must give exactly [1]. A second match would point
                // to a broken relation mapping.
                Assert.Equal(new[] { 1 }, Ids(Table(database, table).Where(filter)));
            }
        }

        [Fact]
        public void Filter_NamingNoPropertyIsRefused()
        {
            CreateDatabase();

            using (DatabaseEx database = new DatabaseEx(connectionString))
            {
                // Dynamic LINQ resolves property names while parsing the filter, so an unknown
                // name throws on the Where call, before any query runs.
                Assert.Throws<ParseException>(() => database.Tc_pict.Where("Nosuch == 1"));
            }
        }

        [Fact]
        public void TableTree_EveryTableHasAnEntryAndItsIcon()
        {
            // Both sides are sorted before comparing, so every DataTable value must appear exactly
            // once in TableManager.Tables. A missing or repeated entry fails.
            Assert.Equal(Enum.GetValues(typeof(DataTable)).Cast<DataTable>().OrderBy(t => t), TableManager.Tables.Select(t => t.DataTable).OrderBy(t => t));

            string[] names = ResourceNames();
            // Every table's icon, plus the two fixed toolbar images, must be compiled in under
            // icons/.
            foreach (string icon in TableManager.Tables.Select(t => t.Icon).Concat(new[] { "filter.png", "close.png" }))
            {
                Assert.Contains("icons/" + icon, names);
            }
        }
    }
}
