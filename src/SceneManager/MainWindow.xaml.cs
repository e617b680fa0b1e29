/*
 * Manages a scene kept in a SQL Server Compact (.sdf) file from a WPF main window: it creates,
 * opens, copies, imports and exports that file and shows its tables as closable, filterable grid
 * tabs. The FileName field is the shared state: GetConnectionString turns it into a connection
 * string, CreateDatabase builds an empty schema at that path, and Connect wraps it in a fresh
 * DatabaseEx and makes every open grid reload. Import briefly points FileName at a temporary file,
 * fills a new database there from XML, copies it over the current file, then restores FileName and
 * reconnects. Export writes each table into the same XML layout that Import reads. Grids submit
 * edits whenever the current cell moves, and a failed submit, a tab switch, F5 or a filter change
 * each reconnect and reload.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.Win32;

namespace SceneManager
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Path of the .sdf file in use; null until New or Open succeeds. Every connection string
        /// is built from it, and Import points it at a temporary file for the length of the import.
        /// </summary>
        string FileName = null;
        /// <summary>
        /// The data context that the grids read from and submit to. Connect replaces it with a new
        /// instance on every reload, so handlers read this property when they run rather than
        /// keeping an old instance.
        /// </summary>
        public DatabaseEx Database
        {
            get { return (DatabaseEx)GetValue(DatabaseProperty); }
            set { SetValue(DatabaseProperty, value); }
        }

        /// <summary>
        /// Registered as a dependency property so that bindings are notified each time Connect
        /// assigns a new DatabaseEx.
        /// </summary>
        public static readonly DependencyProperty DatabaseProperty = DependencyProperty.Register("Database", typeof(DatabaseEx), typeof(MainWindow)); 

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates an empty database at a path the user chooses; see New.
        /// </summary>
        private void NewMenuItem_Click(object sender, RoutedEventArgs e)
        {
            New();
        }

        private void OpenMenuItem_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = ".sdf";
            dialog.Filter = "Microsoft SQL Server CE database (.sdf)|*.sdf";
            bool? result = dialog.ShowDialog();
            // ShowDialog returns a nullable bool, so this comparison treats both cancel (false)
            // and null as no choice.
            if (result == true)
            {
                FileName = dialog.FileName;

                // Opening only changes the path; Connect then builds the new context and reloads
                // every open tab from the chosen file.
                Connect();
            }
        }

        /// <summary>
        /// Copies the current database to a new path and continues working on the copy. With no
        /// file open there is nothing to copy, so it falls back to creating a new empty database.
        /// </summary>
        private void SaveAsMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (FileName == null)
            {
                New();
            }
            else
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".sdf";
                dialog.Filter = "Microsoft SQL Server CE database (.sdf)|*.sdf";
                if (dialog.ShowDialog().Value)
                {
                    // Disposes the current context before the file is copied; Connect creates the
                    // replacement afterwards.
                    if (Database != null) Database.Dispose();

                    // The comparison ignores case because Windows paths do, so choosing
                    // C:\Scene.sdf while C:\scene.sdf is open counts as the same file and no copy
                    // is made.
                    if (!string.Equals(dialog.FileName, FileName, StringComparison.OrdinalIgnoreCase))
                    {
                        // File.Copy without overwrite throws when the target exists, so any
                        // existing target is deleted first; File.Delete does nothing when the file
                        // is missing.
                        File.Delete(dialog.FileName);
                        File.Copy(FileName, dialog.FileName);
                    }

                    // From here on the window works on the new path, and the file it came from is
                    // left as it was.
                    FileName = dialog.FileName;

                    Connect();
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so that a value can sit inside a quoted SQL literal; for
        /// example it's becomes it''s, and the literal 'it''s' stores it's. A null input returns
        /// null.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Replaces the open scene with the contents of an XML file. Rows go into a brand-new
        /// database in a temporary file, and only after every row has been inserted is that file
        /// copied over the current one, so the current file stays untouched if any step fails.
        /// </summary>
        private void ImportMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Import needs a target file, so it does nothing until a database is open.
            if (FileName != null)
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.DefaultExt = ".xml";
                dialog.Filter = "XML Format (.xml)|*.xml";
                if (dialog.ShowDialog().Value)
                {
                    // Keeps the real path so that the finally block can restore it and the
                    // finished temporary database can be copied onto it.
                    string fileName = FileName;
                    // GetTempFileName creates an empty file and returns its path. Pointing
                    // FileName at it makes CreateDatabase and GetConnectionString work on the
                    // temporary file instead of the open scene.
                    FileName = Path.GetTempFileName();
                    SqlCeConnection connection = null;
                    SqlCeCommand command = null;
                    try
                    {
                        // CreateDatabase deletes the empty temp file and creates a database with
                        // the full schema in its place.
                        CreateDatabase();

                        connection = new SqlCeConnection(GetConnectionString());
                        connection.Open();

                        command = connection.CreateCommand();
                        // A timeout of zero removes the time limit, so large inserts are never cut
                        // off.
                        command.CommandTimeout = 0;

                        // A file that is not well-formed XML throws here and ends in the catch
                        // block with the parser's message.
                        XDocument document = XDocument.Load(dialog.FileName);
                        // The root element must be named scene. Otherwise xScene is null and the
                        // first section lookup throws, which the catch block reports.
                        XElement xScene = document.Element("scene");
                        StringBuilder sb = new StringBuilder();

                        // IDENTITY_INSERT lets each row keep the id it has in the XML, so the ids
                        // that later tables store as references still point at the right rows.
                        // Each table's setting is switched off before the next table's is switched
                        // on.
                        command.CommandText = "SET IDENTITY_INSERT [tc_line] ON;";
                        command.ExecuteNonQuery();
                        XElement tc_lines = xScene.Element("tc_lines");
                        // A missing tc_lines element makes Element return null and Elements throw,
                        // and a row without one of the five attributes throws on .Value. Either
                        // case aborts the whole import. An empty section inserts nothing.
                        foreach (XElement xLine in tc_lines.Elements())
                        {
                            sb.Clear();
                            // Every value, numbers included, is sent as a quoted string, so the
                            // database converts each one to its column type. A value it cannot
                            // convert makes ExecuteNonQuery throw and ends the import.
                            sb.Append("INSERT INTO [tc_line] ([id], [alpha], [beta], [gama], [r]) VALUES ('");
                            sb.Append(Escape(xLine.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xLine.Attribute("alpha").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xLine.Attribute("beta").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xLine.Attribute("gama").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xLine.Attribute("r").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_line] OFF;";
                        command.ExecuteNonQuery();

                        // Tables go in a fixed order in which each table follows the tables whose
                        // ids its rows hold. For example, tc_pict comes after tc_camera and
                        // tc_view, and te_proj comes after tc_pict, tc_p2d and tc_p3d. Keep that
                        // order when adding tables.
                        command.CommandText = "SET IDENTITY_INSERT [tc_camera] ON;";
                        command.ExecuteNonQuery();
                        XElement tc_cameras = xScene.Element("tc_cameras");
                        foreach (XElement xCamera in tc_cameras.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [tc_camera] ([id], [x0], [y0], [c], [wh]) VALUES ('");
                            sb.Append(Escape(xCamera.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xCamera.Attribute("x0").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xCamera.Attribute("y0").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xCamera.Attribute("c").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xCamera.Attribute("wh").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_camera] OFF;";
                        command.ExecuteNonQuery();

                        command.CommandText = "SET IDENTITY_INSERT [tc_distortion8] ON;";
                        command.ExecuteNonQuery();
                        XElement tc_distortion8s = xScene.Element("tc_distortion8s");
                        foreach (XElement xDistortion8 in tc_distortion8s.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [tc_distortion8] ([id], [a1], [a2], [a4], [a6], [a8]) VALUES ('");
                            sb.Append(Escape(xDistortion8.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xDistortion8.Attribute("a1").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xDistortion8.Attribute("a2").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xDistortion8.Attribute("a4").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xDistortion8.Attribute("a6").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xDistortion8.Attribute("a8").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_distortion8] OFF;";
                        command.ExecuteNonQuery();

                        command.CommandText = "SET IDENTITY_INSERT [tc_p3d] ON;";
                        command.ExecuteNonQuery();
                        XElement tc_p3ds = xScene.Element("tc_p3ds");
                        foreach (XElement xP3d in tc_p3ds.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [tc_p3d] ([id], [x], [y], [z]) VALUES ('");
                            sb.Append(Escape(xP3d.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP3d.Attribute("x").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP3d.Attribute("y").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP3d.Attribute("z").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_p3d] OFF;";
                        command.ExecuteNonQuery();

                        command.CommandText = "SET IDENTITY_INSERT [tc_view] ON;";
                        command.ExecuteNonQuery();
                        XElement tc_views = xScene.Element("tc_views");
                        foreach (XElement xView in tc_views.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [tc_view] ([id], [x], [y], [z], [omega], [fii], [kappa]) VALUES ('");
                            sb.Append(Escape(xView.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xView.Attribute("x").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xView.Attribute("y").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xView.Attribute("z").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xView.Attribute("omega").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xView.Attribute("fii").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xView.Attribute("kappa").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_view] OFF;";
                        command.ExecuteNonQuery();

                        command.CommandText = "SET IDENTITY_INSERT [tc_plane] ON;";
                        command.ExecuteNonQuery();
                        XElement tc_planes = xScene.Element("tc_planes");
                        foreach (XElement xPlane in tc_planes.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [tc_plane] ([id], [beta], [gama], [distance]) VALUES ('");
                            sb.Append(Escape(xPlane.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xPlane.Attribute("beta").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xPlane.Attribute("gama").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xPlane.Attribute("distance").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_plane] OFF;";
                        command.ExecuteNonQuery();

                        command.CommandText = "SET IDENTITY_INSERT [tc_pict] ON;";
                        command.ExecuteNonQuery();
                        // Picture rows carry an image path plus camera and view ids, all escaped
                        // the same way as the numeric fields.
                        XElement tc_picts = xScene.Element("tc_picts");
                        foreach (XElement xPict in tc_picts.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [tc_pict] ([id], [image_path], [camera], [view]) VALUES ('");
                            sb.Append(Escape(xPict.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xPict.Attribute("image_path").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xPict.Attribute("camera").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xPict.Attribute("view").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_pict] OFF;";
                        command.ExecuteNonQuery();

                        command.CommandText = "SET IDENTITY_INSERT [tc_p3d_plane] ON;";
                        command.ExecuteNonQuery();
                        XElement tc_p3d_planes = xScene.Element("tc_p3d_planes");
                        foreach (XElement xP3dPlane in tc_p3d_planes.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [tc_p3d_plane] ([id], [p3d], [plane]) VALUES ('");
                            sb.Append(Escape(xP3dPlane.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP3dPlane.Attribute("p3d").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP3dPlane.Attribute("plane").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_p3d_plane] OFF;";
                        command.ExecuteNonQuery();
                    
                        command.CommandText = "SET IDENTITY_INSERT [tc_p3d_line] ON;";
                        command.ExecuteNonQuery();
                        XElement tc_p3d_lines = xScene.Element("tc_p3d_lines");
                        foreach (XElement xP3dLine in tc_p3d_lines.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [tc_p3d_line] ([id], [p3d], [line]) VALUES ('");
                            sb.Append(Escape(xP3dLine.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP3dLine.Attribute("p3d").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP3dLine.Attribute("line").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_p3d_line] OFF;";
                        command.ExecuteNonQuery();

                        // Point rows reference a picture and a 3D point, both of which have
                        // already been inserted above.
                        command.CommandText = "SET IDENTITY_INSERT [tc_p2d] ON;";
                        command.ExecuteNonQuery();
                        XElement tc_p2ds = xScene.Element("tc_p2ds");
                        foreach (XElement xP2d in tc_p2ds.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [tc_p2d] ([id], [x], [y], [pict], [p3d]) VALUES ('");
                            sb.Append(Escape(xP2d.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP2d.Attribute("x").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP2d.Attribute("y").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP2d.Attribute("pict").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xP2d.Attribute("p3d").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [tc_p2d] OFF;";
                        command.ExecuteNonQuery();

                        command.CommandText = "SET IDENTITY_INSERT [te_distor8] ON;";
                        command.ExecuteNonQuery();
                        XElement te_distor8s = xScene.Element("te_distor8s");
                        foreach (XElement xDistor8 in te_distor8s.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [te_distor8] ([id], [camera], [distortion8]) VALUES ('");
                            sb.Append(Escape(xDistor8.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xDistor8.Attribute("camera").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xDistor8.Attribute("distortion8").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [te_distor8] OFF;";
                        command.ExecuteNonQuery();

                        // Projection rows refer to five earlier tables, which is why they are
                        // among the last to be inserted.
                        command.CommandText = "SET IDENTITY_INSERT [te_proj] ON;";
                        command.ExecuteNonQuery();
                        XElement te_projs = xScene.Element("te_projs");
                        foreach (XElement xProj in te_projs.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [te_proj] ([id], [camera], [view], [pict], [p2d], [p3d], [type]) VALUES ('");
                            sb.Append(Escape(xProj.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xProj.Attribute("camera").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xProj.Attribute("view").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xProj.Attribute("pict").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xProj.Attribute("p2d").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xProj.Attribute("p3d").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xProj.Attribute("type").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [te_proj] OFF;";
                        command.ExecuteNonQuery();

                        command.CommandText = "SET IDENTITY_INSERT [te_planar] ON;";
                        command.ExecuteNonQuery();
                        XElement te_planars = xScene.Element("te_planars");
                        foreach (XElement xPlanar in te_planars.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [te_planar] ([id], [p3d], [plane]) VALUES ('");
                            sb.Append(Escape(xPlanar.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xPlanar.Attribute("p3d").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xPlanar.Attribute("plane").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [te_planar] OFF;";
                        command.ExecuteNonQuery();

                        command.CommandText = "SET IDENTITY_INSERT [te_linear] ON;";
                        command.ExecuteNonQuery();
                        XElement te_linears = xScene.Element("te_linears");
                        foreach (XElement xLinear in te_linears.Elements())
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO [te_linear] ([id], [p3d], [line], [type]) VALUES ('");
                            sb.Append(Escape(xLinear.Attribute("id").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xLinear.Attribute("p3d").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xLinear.Attribute("line").Value));
                            sb.Append("', '");
                            sb.Append(Escape(xLinear.Attribute("type").Value));
                            sb.Append("');");

                            command.CommandText = sb.ToString();
                            command.ExecuteNonQuery();
                        }
                        command.CommandText = "SET IDENTITY_INSERT [te_linear] OFF;";
                        command.ExecuteNonQuery();

                        // The connection is closed before the copy so the temporary file is no
                        // longer held open.
                        command.Dispose();
                        connection.Close();

                        // Overwrites the original scene file with the freshly built database. Rows
                        // that were in the old file and are absent from the XML are gone after
                        // this step.
                        File.Copy(FileName, fileName, true);
                    }
                    catch (Exception ex)
                    {
                        // The finally block runs before this return, so the temp file is removed
                        // and FileName restored. The original file is unchanged, and the grids
                        // keep what they showed.
                        MessageBox.Show(ex.Message, "Import failed.");
                        return;
                    }
                    finally
                    {
                        // Runs on both success and failure. Disposing the command and closing the
                        // connection again after a normal run is harmless.
                        if (command != null) command.Dispose();
                        if (connection != null) connection.Close();
                        // Deletes the temporary database. On success its contents already live at
                        // the original path.
                        File.Delete(FileName);
                        // Restores the real path, so that Connect and later operations use the
                        // scene file again.
                        FileName = fileName;
                    }

                    // Reached only on success. It reloads every open grid from the file that now
                    // holds the imported rows.
                    Connect();

                    MessageBox.Show("Scene was successfully imported.");
                }
            }
        }

        /// <summary>
        /// Writes every table of the open database to an XML file with the element and attribute
        /// names Import reads, in the same section order, so an exported file can be imported
        /// again.
        /// </summary>
        private void ExportMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (FileName != null)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".xml";
                dialog.Filter = "XML Format (.xml)|*.xml";
                if (dialog.ShowDialog().Value)
                {
                    // Removes any existing file at the chosen path before the dialog's stream is
                    // opened for writing.
                    File.Delete(dialog.FileName);

                    Stream output = dialog.OpenFile();
                    using (output)
                    {
                        // Writes UTF-8. Each row becomes one self-closing element whose attributes
                        // are built by plain string concatenation of the row's values.
                        StreamWriter file = new StreamWriter(output, Encoding.UTF8);
                        file.WriteLine("<scene>");

                        file.WriteLine("  <tc_lines>");
                        // Enumerating a table of the context reads all of its rows; an empty table
                        // produces an empty section element.
                        foreach (Tc_line tc_line in Database.Tc_line)
                        {
                            file.WriteLine("    <tc_line id=\"" + tc_line.Id + "\" alpha=\"" + tc_line.Alpha + "\" beta=\"" + tc_line.Beta + "\" gama=\"" + tc_line.Gama + "\" r=\"" + tc_line.R + "\" />");
                        }
                        file.WriteLine("  </tc_lines>");

                        file.WriteLine("  <tc_cameras>");
                        foreach (Tc_camera tc_camera in Database.Tc_camera)
                        {
                            file.WriteLine("    <tc_camera id=\"" + tc_camera.Id + "\" x0=\"" + tc_camera.X0 + "\" y0=\"" + tc_camera.Y0 + "\" c=\"" + tc_camera.C + "\" wh=\"" + tc_camera.Wh + "\" />");
                        }
                        file.WriteLine("  </tc_cameras>");

                        file.WriteLine("  <tc_distortion8s>");
                        foreach (Tc_distortion8 tc_distortion8 in Database.Tc_distortion8)
                        {
                            file.WriteLine("    <tc_distortion8 id=\"" + tc_distortion8.Id + "\" a1=\"" + tc_distortion8.A1 + "\" a2=\"" + tc_distortion8.A2 + "\" a4=\"" + tc_distortion8.A4 + "\" a6=\"" + tc_distortion8.A6 + "\" a8=\"" + tc_distortion8.A8 + "\" />");
                        }
                        file.WriteLine("  </tc_distortion8s>");

                        file.WriteLine("  <tc_p3ds>");
                        foreach (Tc_p3d tc_p3d in Database.Tc_p3d)
                        {
                            file.WriteLine("    <tc_p3d id=\"" + tc_p3d.Id + "\" x=\"" + tc_p3d.X + "\" y=\"" + tc_p3d.Y + "\" z=\"" + tc_p3d.Z + "\" />");
                        }
                        file.WriteLine("  </tc_p3ds>");

                        file.WriteLine("  <tc_views>");
                        foreach (Tc_view tc_view in Database.Tc_view)
                        {
                            file.WriteLine("    <tc_view id=\"" + tc_view.Id + "\" x=\"" + tc_view.X + "\" y=\"" + tc_view.Y + "\" z=\"" + tc_view.Z + "\" omega=\"" + tc_view.Omega + "\" fii=\"" + tc_view.Fii + "\" kappa=\"" + tc_view.Kappa + "\" />");
                        }
                        file.WriteLine("  </tc_views>");

                        file.WriteLine("  <tc_planes>");
                        foreach (Tc_plane tc_plane in Database.Tc_plane)
                        {
                            file.WriteLine("    <tc_plane id=\"" + tc_plane.Id + "\" beta=\"" + tc_plane.Beta + "\" gama=\"" + tc_plane.Gama + "\" distance=\"" + tc_plane.Distance + "\" />");
                        }
                        file.WriteLine("  </tc_planes>");

                        file.WriteLine("  <tc_picts>");
                        foreach (Tc_pict tc_pict in Database.Tc_pict)
                        {
                            // Only the image path goes through SecurityElement.Escape, which turns
                            // characters such as &, <, > and quotes into XML entities so that a
                            // path containing them stays a valid attribute value.
                            file.WriteLine("    <tc_pict id=\"" + tc_pict.Id + "\" image_path=\"" + System.Security.SecurityElement.Escape(tc_pict.Image_path) + "\" camera=\"" + tc_pict.Camera + "\" view=\"" + tc_pict.View + "\" />");
                        }
                        file.WriteLine("  </tc_picts>");

                        file.WriteLine("  <tc_p3d_planes>");
                        foreach (Tc_p3d_plane tc_p3d_plane in Database.Tc_p3d_plane)
                        {
                            file.WriteLine("    <tc_p3d_plane id=\"" + tc_p3d_plane.Id + "\" p3d=\"" + tc_p3d_plane.P3d + "\" plane=\"" + tc_p3d_plane.Plane + "\" />");
                        }
                        file.WriteLine("  </tc_p3d_planes>");

                        file.WriteLine("  <tc_p3d_lines>");
                        foreach (Tc_p3d_line tc_p3d_line in Database.Tc_p3d_line)
                        {
                            file.WriteLine("    <tc_p3d_line id=\"" + tc_p3d_line.Id + "\" p3d=\"" + tc_p3d_line.P3d + "\" line=\"" + tc_p3d_line.Line + "\" />");
                        }
                        file.WriteLine("  </tc_p3d_lines>");

                        file.WriteLine("  <tc_p2ds>");
                        foreach (Tc_p2d tc_p2d in Database.Tc_p2d)
                        {
                            file.WriteLine("    <tc_p2d id=\"" + tc_p2d.Id + "\" x=\"" + tc_p2d.X + "\" y=\"" + tc_p2d.Y + "\" pict=\"" + tc_p2d.Pict + "\" p3d=\"" + tc_p2d.P3d + "\" />");
                        }
                        file.WriteLine("  </tc_p2ds>");

                        file.WriteLine("  <te_distor8s>");
                        foreach (Te_distor8 te_distor8 in Database.Te_distor8)
                        {
                            file.WriteLine("    <te_distor8 id=\"" + te_distor8.Id + "\" camera=\"" + te_distor8.Camera + "\" distortion8=\"" + te_distor8.Distortion8 + "\" />");
                        }
                        file.WriteLine("  </te_distor8s>");

                        file.WriteLine("  <te_projs>");
                        foreach (Te_proj te_proj in Database.Te_proj)
                        {
                            file.WriteLine("    <te_proj id=\"" + te_proj.Id + "\" camera=\"" + te_proj.Camera + "\" view=\"" + te_proj.View + "\" pict=\"" + te_proj.Pict + "\" p2d=\"" + te_proj.P2d + "\" p3d=\"" + te_proj.P3d + "\" type=\"" + te_proj.Type + "\" />");
                        }
                        file.WriteLine("  </te_projs>");

                        file.WriteLine("  <te_planars>");
                        foreach (Te_planar te_planar in Database.Te_planar)
                        {
                            file.WriteLine("    <te_planar id=\"" + te_planar.Id + "\" p3d=\"" + te_planar.P3d + "\" plane=\"" + te_planar.Plane + "\" />");
                        }
                        file.WriteLine("  </te_planars>");

                        file.WriteLine("  <te_linears>");
                        foreach (Te_linear te_linear in Database.Te_linear)
                        {
                            file.WriteLine("    <te_linear id=\"" + te_linear.Id + "\" p3d=\"" + te_linear.P3d + "\" line=\"" + te_linear.Line + "\" type=\"" + te_linear.Type + "\" />");
                        }
                        file.WriteLine("  </te_linears>");

                        file.WriteLine("</scene>");
                        // Closing the writer flushes its buffer to the file; the stream is closed
                        // as well before the confirmation appears.
                        file.Close();
                        output.Close();

                        MessageBox.Show("Scene was successfully exported.");
                    }

                    // Opens the exported file with whatever program the shell associates with its
                    // extension.
                    Process.Start(dialog.FileName);
                }
            }
        }

        private void ExitMenuItem_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the tree node that raised Loaded with one child per entry in TableManager.Tables,
        /// each showing an icon and a header text.
        /// </summary>
        private void TreeViewItem_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (TableInfo tableInfo in TableManager.Tables)
            {
                TreeViewItem item = new TreeViewItem();
                item.Header = new StackPanel() { Orientation = Orientation.Horizontal };

                System.Windows.Media.Imaging.BitmapImage iconImage = new System.Windows.Media.Imaging.BitmapImage();
                iconImage.BeginInit();
                // The icon is loaded from the application's Icons folder as a pack URI, using the
                // file name that the table entry supplies.
                iconImage.UriSource = new Uri("pack://application:,,,/SceneManager;component/Icons/" + tableInfo.Icon);
                iconImage.EndInit();

                (item.Header as StackPanel).Children.Add(new Image() { Width = 16, Height = 16, Source = iconImage });
                (item.Header as StackPanel).Children.Add(new TextBlock() { Text = tableInfo.Header, Margin = new Thickness(2), VerticalAlignment = System.Windows.VerticalAlignment.Center });

                // The table entry is stored in Tag so the shared mouse handler can tell which
                // table was pressed.
                item.Tag = tableInfo;
                // Each press opens a new tab with no filter, so pressing the same table twice
                // gives two independent tabs.
                item.PreviewMouseDown += (sender1, e1) =>
                    {
                        CreateNewTab((sender1 as TreeViewItem).Tag as TableInfo, null);
                    };

                (sender as TreeViewItem).Items.Add(item);
            }
        }

        /// <summary>
        /// SelectionChanged is a routed event that also bubbles up from selectors inside the tabs,
        /// such as DataGrid rows. Checking the source limits the reload to changes raised by a
        /// TabControl.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.Source is TabControl)
            {
                // Switching tabs builds a new context and reloads every open grid.
                Connect();
            }
        }

        /// <summary>
        /// PreviewKeyDown is handled at window level before any focused control sees the key, so F5
        /// reloads from anywhere in the window. With no file open, Connect does nothing.
        /// </summary>
        private void Window_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F5) Connect();
        }

        /// <summary>
        /// Asks for a path, creates an empty database with the full schema there (deleting any file
        /// already at that path), and connects. Cancelling leaves the current file and path
        /// unchanged.
        /// </summary>
        private void New()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = ".sdf";
            dialog.Filter = "Microsoft SQL Server CE database (.sdf)|*.sdf";
            if (dialog.ShowDialog().Value)
            {
                FileName = dialog.FileName;
                CreateDatabase();
                Connect();
            }
        }

        /// <summary>
        /// Builds an empty database at FileName and runs the schema script. Exceptions propagate to
        /// the caller after the finally block closes the connection.
        /// </summary>
        private void CreateDatabase()
        {
            if (FileName != null)
            {
                // SqlCeEngine.CreateDatabase throws if the file already exists, so an existing
                // file at the path is deleted first. Import relies on this, because
                // GetTempFileName has already created the file.
                if (File.Exists(FileName)) File.Delete(FileName);

                SqlCeEngine engine = new SqlCeEngine(GetConnectionString());
                engine.CreateDatabase();
                engine.Dispose();

                SqlCeConnection connection = new SqlCeConnection(GetConnectionString());
                connection.Open();

                SqlCeCommand command = connection.CreateCommand();
                try
                {
                    // The script is split on every semicolon, so a semicolon may appear in it only
                    // as a statement separator, never inside a literal.
                    string[] commands = ScriptManager.CreateDataModel().Split(';');

                    foreach (string sql in commands)
                    {
                        // Skips the empty or whitespace-only pieces, such as the one after the
                        // final semicolon.
                        if (!string.IsNullOrWhiteSpace(sql))
                        {
                            command.CommandText = sql;
                            command.ExecuteNonQuery();
                        }
                    }
                }
                finally
                {
                    // Always releases the command and connection, even when a statement fails
                    // part-way and leaves a partial schema behind.
                    command.Dispose();
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Creates a fresh context for the current file and makes every grid tab reload from it.
        /// Nearly every action in the window ends here.
        /// </summary>
        private void Connect()
        {
            string connectionString = GetConnectionString();

            // With no file chosen there is no connection string, and nothing is changed.
            if (connectionString != null)
            {
                Database = new DatabaseEx(GetConnectionString());
                // Each new context gets its own failure handler, so a failed submit on the current
                // context triggers a reconnect.
                Database.SubmitFailed += new SubmitFailedEventHandler(Database_SubmitFailed);

                // The tree and file menus become usable only once a database is connected.
                TreeMenu.IsEnabled = true;
                SaveAsMenuItem.IsEnabled = true;
                ExportMenuItem.IsEnabled = true;
                ImportMenuItem.IsEnabled = true;

                // Only tabs whose content is a DataGridEx reload; a tab whose content has not been
                // set yet is skipped.
                foreach (TabItem tabItem in Tabs.Items)
                {
                    if (tabItem.Content is DataGridEx) (tabItem.Content as DataGridEx).LoadData(Database);
                }
            }
        }

        /// <summary>
        /// Reconnects first, so the grids show what the file actually holds instead of the edit
        /// that failed, and then shows the error.
        /// </summary>
        void Database_SubmitFailed(object sender, SubmitFailedEventArgs e)
        {
            Connect();
            MessageBox.Show(e.Exception.Message, "Submit failed.");
        }

        /// <summary>
        /// Builds the SQL CE connection string from FileName, returning null when FileName is null
        /// or empty.
        /// </summary>
        private string GetConnectionString()
        {
            if (string.IsNullOrEmpty(FileName)) return null;
            // The path is quoted so separators inside it do not end the value; for example, C:\a
            // b\scene.sdf gives Data Source="C:\a b\scene.sdf";.
            return "Data Source=\"" + FileName + "\";";
        }

        /// <summary>
        /// Adds and selects a tab for one table, with a header that holds the title, a filter
        /// button and a close button, and fills it with the matching grid. The grid's events are
        /// then wired to submitting and reloading, and the given filter is applied last.
        /// </summary>
        public void CreateNewTab(TableInfo TableInfo, string FilterExpression)
        {
            TabItem tabItem = new TabItem();
            tabItem.Header = new StackPanel() { Orientation = Orientation.Horizontal };

            (tabItem.Header as StackPanel).Children.Add(new TextBlock() { Text = TableInfo.Header, Margin = new Thickness(2), VerticalAlignment = System.Windows.VerticalAlignment.Center });

            System.Windows.Media.Imaging.BitmapImage filterImage = new System.Windows.Media.Imaging.BitmapImage();
            filterImage.BeginInit();
            filterImage.UriSource = new Uri("pack://application:,,,/SceneManager;component/Icons/filter.png");
            filterImage.EndInit();
            Button filterButton = new Button() { Content = new Image() { Width = 16, Height = 16, Source = filterImage }, Style = FindResource(ToolBar.ButtonStyleKey) as Style, VerticalAlignment = System.Windows.VerticalAlignment.Center, Margin = new Thickness(2, 2, 0, 2) };
            // The handler locates its grid by walking up from the button: Button to header
            // StackPanel to TabItem, then the TabItem's Content. That only works while the header
            // keeps this exact nesting.
            filterButton.Click += new RoutedEventHandler((sender, e) =>
                {
                    Window window = new Window()
                    {
                        Title = "Filter",
                        Width = 550,
                        Height = 300,
                        Content = new FilterDialog((((sender as Button).Parent as StackPanel).Parent as TabItem).Content as DataGridEx)
                    };
                    // Shown modally, so the main window stays blocked until the filter window
                    // closes.
                    window.ShowDialog();
                });
            (tabItem.Header as StackPanel).Children.Add(filterButton);

            System.Windows.Media.Imaging.BitmapImage closeImage = new System.Windows.Media.Imaging.BitmapImage();
            closeImage.BeginInit();
            closeImage.UriSource = new Uri("pack://application:,,,/SceneManager;component/Icons/close.png");
            closeImage.EndInit();
            Button closeButton = new Button() { Content = new Image() { Width = 16, Height = 16, Source = closeImage }, Style = FindResource(ToolBar.ButtonStyleKey) as Style, VerticalAlignment = System.Windows.VerticalAlignment.Center, Margin = new Thickness(0, 2, 2, 2) };
            closeButton.Click += new RoutedEventHandler((sender, e) =>
                {
                    // Removing the tab drops its grid; the shared context and the other tabs are
                    // not affected.
                    Tabs.Items.Remove(((sender as Button).Parent as StackPanel).Parent as TabItem);
                });
            (tabItem.Header as StackPanel).Children.Add(closeButton);

            Tabs.Items.Add(tabItem);
            // Selecting the tab before its Content is set means a reload triggered by this
            // selection skips the tab. Its data arrives with a later Connect, such as the one the
            // FilterExpressionChanged handler below runs.
            tabItem.IsSelected = true;

            // Every DataTable value needs a case here. An unmatched value leaves Content null, and
            // the following event wiring then throws a NullReferenceException.
            switch (TableInfo.DataTable)
            {
                case DataTable.Line:
                    tabItem.Content = new LineGrid();
                    break;
                case DataTable.Distortion:
                    tabItem.Content = new DistortionGrid();
                    break;
                case DataTable.Camera:
                    tabItem.Content = new CameraGrid();
                    break;
                case DataTable.P3D:
                    tabItem.Content = new P3DGrid();
                    break;
                case DataTable.View:
                    tabItem.Content = new ViewGrid();
                    break;
                case DataTable.Plane:
                    tabItem.Content = new PlaneGrid();
                    break;
                case DataTable.Picture:
                    tabItem.Content = new PictureGrid();
                    break;
                case DataTable.P3DPlane:
                    tabItem.Content = new P3DPlaneGrid();
                    break;
                case DataTable.P3DLine:
                    tabItem.Content = new P3DLineGrid();
                    break;
                case DataTable.P2D:
                    tabItem.Content = new P2DGrid();
                    break;
                case DataTable.DistortionEq:
                    tabItem.Content = new DistortionEqGrid();
                    break;
                case DataTable.Projection:
                    tabItem.Content = new ProjectionGrid();
                    break;
                case DataTable.Linearity:
                    tabItem.Content = new LinearityGrid();
                    break;
                case DataTable.Planarity:
                    tabItem.Content = new PlanarityGrid();
                    break;
            }

            (tabItem.Content as DataGridEx).CurrentCellChanged += (sender, e) =>
                {
                    // Moving to another cell commits pending edits. A failure goes to the
                    // context's SubmitFailed handler, which reloads the grids.
                    Database.SubmitChanges();
                };
            (tabItem.Content as DataGridEx).FilterExpressionChanged += (sender, e) =>
                {
                    // A changed filter reconnects, which reloads every open tab. The filter is
                    // assigned only after this handler is attached, so the initial filter also
                    // goes through it.
                    Connect();
                };
            (tabItem.Content as DataGridEx).FilterExpression = FilterExpression;
        }
    }
}
