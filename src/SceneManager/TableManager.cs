/*
 * Holds the fixed catalogue of tables the application can show, pairing each DataTable value with
 * a display header and an icon file name. The grids look up an entry by its DataTable value, so
 * each value is expected to appear at most once. The list order differs from the enum order, with
 * P2D placed ahead of P3DPlane and P3DLine.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace SceneManager
{
  /// <summary>
  /// Each of the fourteen members has exactly one entry in Tables.
  /// </summary>
  public enum DataTable { Line, Camera, Distortion, P3D, View, Plane, Picture, P3DPlane, P3DLine, P2D, DistortionEq, Projection, Linearity, Planarity };

  public static class TableManager
  {
    /// <summary>
    /// This is a public static field that is created once and can be changed; code that adds
    /// entries must keep DataTable values unique, or the grids' SingleOrDefault lookups throw.
    /// </summary>
    public static List<TableInfo> Tables = new List<TableInfo>()
    { 
      new TableInfo
      {
        // The four equation tables share equation.png, and the two relation tables share
        // relation.png.
        DataTable = DataTable.Line,
        Header = "Lines",
        Icon = "lines.png",
      },

      new TableInfo
      {
        DataTable = DataTable.Camera,
        Header = "Cameras",
        Icon = "cameras.png",
      },

      new TableInfo
      {
        DataTable = DataTable.Distortion,
        Header = "Distortions",
        Icon = "distortions.png",
      },

      new TableInfo
      {
        DataTable = DataTable.P3D,
        Header = "3D points",
        Icon = "3d_points.png",
      },

      new TableInfo
      {
        DataTable = DataTable.View,
        Header = "Views",
        Icon = "views.png",
      },

      new TableInfo
      {
        DataTable = DataTable.Plane,
        Header = "Planes",
        Icon = "planes.png",
      },

      new TableInfo
      {
        DataTable = DataTable.Picture,
        Header = "Pictures",
        Icon = "pictures.png",
      },

      new TableInfo
      {
        DataTable = DataTable.P2D,
        Header = "2D points",
        Icon = "2d_points.png",
      },

      new TableInfo
      {
        DataTable = DataTable.P3DPlane,
        Header = "3D points in planes",
        Icon = "relation.png",
      },

      new TableInfo
      {
        DataTable = DataTable.P3DLine,
        Header = "3D points in lines",
        Icon = "relation.png",
      },

      new TableInfo
      {
        DataTable = DataTable.DistortionEq,
        Header = "Distortion equations",
        Icon = "equation.png",
      },

      new TableInfo
      {
        DataTable = DataTable.Projection,
        Header = "Projection equations",
        Icon = "equation.png",
      },

      new TableInfo
      {
        DataTable = DataTable.Linearity,
        Header = "Linearity equations",
        Icon = "equation.png",
      },

      new TableInfo
      {
        DataTable = DataTable.Planarity,
        Header = "Planarity equations",
        Icon = "equation.png",
      },
    };
  }
}
