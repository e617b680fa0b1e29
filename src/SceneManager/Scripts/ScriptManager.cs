/*
 * Supplies, as one string, the SQL script that builds the application's whole database schema. The
 * script first creates fourteen tables, ten prefixed tc_ and four prefixed te_. Each table is
 * keyed by an int IDENTITY(1,1) id that starts at 1 and rises by 1. Only after all the tables
 * exist does it add nineteen foreign keys, so each REFERENCES target is already present when its
 * constraint runs. The class holds no state, and each call returns the same text.
 */
namespace SceneManager
{
    /// <summary>
    /// Represents script manager
    /// </summary>
    public static class ScriptManager
    {
        /// <summary>
        /// Returns the script as a verbatim string, so its line breaks and tabs are part of the
        /// text. The CREATE TABLE statements have no existence checks, so running the script
        /// against a database that already holds one of these tables raises an error at that
        /// statement. Column names match the grids' binding paths in Pascal case, such as p3d for
        /// P3d and distortion8 for Distortion8. The link tables tc_p3d_plane and tc_p3d_line
        /// require both keys, while tc_pict, tc_p2d and every te_ table allow NULL in theirs.
        /// Coordinates and angles are float, which SQL Server stores as 8-byte double precision by
        /// default.
        /// </summary>
        public static string CreateDataModel()
        {
            // Deleting a tc_p3d row also deletes its tc_p2d, tc_p3d_line, tc_p3d_plane, te_proj,
            // te_planar and te_linear rows. Deleting a camera removes its pictures, te_distor8
            // rows and te_proj rows, and the pictures' 2D points follow. The te_proj keys to
            // tc_pict and tc_p2d are the two with no ON DELETE action, so the database refuses to
            // delete a picture or 2D point that a te_proj row still references. Nullable key
            // columns, such as those in the te_ tables, may hold NULL, which no foreign key
            // checks.
            return @"

            CREATE TABLE [tc_line](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [alpha] [float] NOT NULL,
	            [beta] [float] NOT NULL,
	            [gama] [float] NOT NULL,
	            [r] [float] NOT NULL,
             CONSTRAINT [PK_tc_line] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [tc_camera](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [x0] [float] NOT NULL,
	            [y0] [float] NOT NULL,
	            [c] [float] NOT NULL,
	            [wh] [float] NOT NULL,
             CONSTRAINT [PK_tc_camera] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [tc_distortion8](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [a1] [float] NOT NULL,
	            [a2] [float] NOT NULL,
	            [a4] [float] NOT NULL,
	            [a6] [float] NOT NULL,
	            [a8] [float] NOT NULL,
             CONSTRAINT [PK_tc_distortion8] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [tc_p3d](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [x] [float] NOT NULL,
	            [y] [float] NOT NULL,
	            [z] [float] NOT NULL,
             CONSTRAINT [PK_tc_p3d] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [tc_view](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [x] [float] NOT NULL,
	            [y] [float] NOT NULL,
	            [z] [float] NOT NULL,
	            [omega] [float] NOT NULL,
	            [fii] [float] NOT NULL,
	            [kappa] [float] NOT NULL,
             CONSTRAINT [PK_tc_view] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [tc_plane](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [beta] [float] NOT NULL,
	            [gama] [float] NOT NULL,
	            [distance] [float] NOT NULL,
             CONSTRAINT [PK_tc_plane] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [tc_pict](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [image_path] [nvarchar](256) NOT NULL,
	            [camera] [int] NULL,
	            [view] [int] NULL,
             CONSTRAINT [PK_tc_pict] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [tc_p3d_plane](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [p3d] [int] NOT NULL,
	            [plane] [int] NOT NULL,
             CONSTRAINT [PK_tc_p3d_plane] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [tc_p3d_line](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [p3d] [int] NOT NULL,
	            [line] [int] NOT NULL,
             CONSTRAINT [PK_tc_p3d_line] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [tc_p2d](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [x] [float] NOT NULL,
	            [y] [float] NOT NULL,
	            [pict] [int] NULL,
	            [p3d] [int] NULL,
             CONSTRAINT [PK_tc_p2d] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [te_distor8](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [camera] [int] NULL,
	            [distortion8] [int] NULL,
             CONSTRAINT [PK_te_distor8] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [te_proj](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [camera] [int] NULL,
	            [view] [int] NULL,
                [pict] [int] NULL,
                [p2d] [int] NULL,
                [p3d] [int] NULL,
                [type] [nchar](1) NULL,
             CONSTRAINT [PK_te_proj] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [te_planar](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [p3d] [int] NULL,
	            [plane] [int] NULL,
             CONSTRAINT [PK_te_planar] PRIMARY KEY
            (
	            [id]
            ));

            CREATE TABLE [te_linear](
	            [id] [int] IDENTITY(1,1) NOT NULL,
	            [p3d] [int] NULL,
	            [line] [int] NULL,
                [type] [nchar](1) NULL,
             CONSTRAINT [PK_te_linear] PRIMARY KEY
            (
	            [id]
            ));

            ALTER TABLE [tc_p2d] ADD CONSTRAINT [FK_tc_p2d_tc_p3d] FOREIGN KEY([p3d]) REFERENCES [tc_p3d] ([id]) ON DELETE CASCADE;
            ALTER TABLE [tc_p2d] ADD CONSTRAINT [FK_tc_p2d_tc_pict] FOREIGN KEY([pict]) REFERENCES [tc_pict] ([id]) ON DELETE CASCADE;
            ALTER TABLE [tc_p3d_line] ADD CONSTRAINT [FK_tc_p3d_line_tc_line] FOREIGN KEY([line]) REFERENCES [tc_line] ([id]) ON DELETE CASCADE;
            ALTER TABLE [tc_p3d_line] ADD CONSTRAINT [FK_tc_p3d_line_tc_p3d] FOREIGN KEY([p3d]) REFERENCES [tc_p3d] ([id]) ON DELETE CASCADE;
            ALTER TABLE [tc_p3d_plane] ADD CONSTRAINT [FK_tc_p3d_plane_tc_p3d] FOREIGN KEY([p3d]) REFERENCES [tc_p3d] ([id]) ON DELETE CASCADE;
            ALTER TABLE [tc_p3d_plane] ADD CONSTRAINT [FK_tc_p3d_plane_tc_plane] FOREIGN KEY([plane]) REFERENCES [tc_plane] ([id]) ON DELETE CASCADE;
            ALTER TABLE [tc_pict] ADD CONSTRAINT [FK_tc_pict_tc_camera] FOREIGN KEY([camera]) REFERENCES [tc_camera] ([id]) ON DELETE CASCADE;
            ALTER TABLE [tc_pict] ADD CONSTRAINT [FK_tc_pict_tc_view] FOREIGN KEY([view]) REFERENCES [tc_view] ([id]) ON DELETE CASCADE;
            ALTER TABLE [te_distor8] ADD CONSTRAINT [FK_te_distor8_tc_camera] FOREIGN KEY([camera]) REFERENCES [tc_camera] ([id]) ON DELETE CASCADE;
            ALTER TABLE [te_distor8] ADD CONSTRAINT [FK_te_distor8_tc_distortion8] FOREIGN KEY([distortion8]) REFERENCES [tc_distortion8] ([id]) ON DELETE CASCADE;
            ALTER TABLE [te_proj] ADD CONSTRAINT [FK_te_proj_tc_camera] FOREIGN KEY([camera]) REFERENCES [tc_camera] ([id]) ON DELETE CASCADE;
            ALTER TABLE [te_proj] ADD CONSTRAINT [FK_te_proj_tc_view] FOREIGN KEY([view]) REFERENCES [tc_view] ([id]) ON DELETE CASCADE;
            ALTER TABLE [te_proj] ADD CONSTRAINT [FK_te_proj_tc_pict] FOREIGN KEY([pict]) REFERENCES [tc_pict] ([id]);
            ALTER TABLE [te_proj] ADD CONSTRAINT [FK_te_proj_tc_p2d] FOREIGN KEY([p2d]) REFERENCES [tc_p2d] ([id]);
            ALTER TABLE [te_proj] ADD CONSTRAINT [FK_te_proj_tc_p3d] FOREIGN KEY([p3d]) REFERENCES [tc_p3d] ([id]) ON DELETE CASCADE;
            ALTER TABLE [te_planar] ADD CONSTRAINT [FK_te_planar_tc_p3d] FOREIGN KEY([p3d]) REFERENCES [tc_p3d] ([id]) ON DELETE CASCADE;
            ALTER TABLE [te_planar] ADD CONSTRAINT [FK_te_planar_tc_plane] FOREIGN KEY([plane]) REFERENCES [tc_plane] ([id]) ON DELETE CASCADE;
            ALTER TABLE [te_linear] ADD CONSTRAINT [FK_te_linear_tc_p3d] FOREIGN KEY([p3d]) REFERENCES [tc_p3d] ([id]) ON DELETE CASCADE;
            ALTER TABLE [te_linear] ADD CONSTRAINT [FK_te_linear_tc_line] FOREIGN KEY([line]) REFERENCES [tc_line] ([id]) ON DELETE CASCADE;
            
            ";
        }
    }
}
