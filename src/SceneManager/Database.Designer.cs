namespace SceneManager
{	
	using System.Data.Linq;

    public class Database : System.Data.Linq.DataContext
	{
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		public Database(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public Database(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public Database(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public Database(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Tc_camera> Tc_camera
		{
			get
			{
				return this.GetTable<Tc_camera>();
			}
		}
		
		public System.Data.Linq.Table<Tc_distortion8> Tc_distortion8
		{
			get
			{
				return this.GetTable<Tc_distortion8>();
			}
		}
		
		public System.Data.Linq.Table<Tc_line> Tc_line
		{
			get
			{
				return this.GetTable<Tc_line>();
			}
		}
		
		public System.Data.Linq.Table<Tc_p2d> Tc_p2d
		{
			get
			{
				return this.GetTable<Tc_p2d>();
			}
		}
		
		public System.Data.Linq.Table<Tc_p3d> Tc_p3d
		{
			get
			{
				return this.GetTable<Tc_p3d>();
			}
		}
		
		public System.Data.Linq.Table<Tc_p3d_line> Tc_p3d_line
		{
			get
			{
				return this.GetTable<Tc_p3d_line>();
			}
		}
		
		public System.Data.Linq.Table<Tc_p3d_plane> Tc_p3d_plane
		{
			get
			{
				return this.GetTable<Tc_p3d_plane>();
			}
		}
		
		public System.Data.Linq.Table<Tc_pict> Tc_pict
		{
			get
			{
				return this.GetTable<Tc_pict>();
			}
		}
		
		public System.Data.Linq.Table<Tc_plane> Tc_plane
		{
			get
			{
				return this.GetTable<Tc_plane>();
			}
		}
		
		public System.Data.Linq.Table<Tc_view> Tc_view
		{
			get
			{
				return this.GetTable<Tc_view>();
			}
		}
		
		public System.Data.Linq.Table<Te_distor8> Te_distor8
		{
			get
			{
				return this.GetTable<Te_distor8>();
			}
		}
		
		public System.Data.Linq.Table<Te_linear> Te_linear
		{
			get
			{
				return this.GetTable<Te_linear>();
			}
		}
		
		public System.Data.Linq.Table<Te_planar> Te_planar
		{
			get
			{
				return this.GetTable<Te_planar>();
			}
		}
		
		public System.Data.Linq.Table<Te_proj> Te_proj
		{
			get
			{
				return this.GetTable<Te_proj>();
			}
		}
	}
}
