#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SceneManager
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_p3d")]
	public class Tc_p3d : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private double _X;
		
		private double _Y;
		
		private double _Z;
		
		private EntitySet<Tc_p2d> _Tc_p2d;
		
		private EntitySet<Tc_p3d_line> _Tc_p3d_line;
		
		private EntitySet<Tc_p3d_plane> _Tc_p3d_plane;
		
		private EntitySet<Te_linear> _Te_linear;
		
		private EntitySet<Te_planar> _Te_planar;
		
		private EntitySet<Te_proj> _Te_proj;

		public Tc_p3d()
		{
			this._Tc_p2d = new EntitySet<Tc_p2d>(new Action<Tc_p2d>(this.attach_Tc_p2d), new Action<Tc_p2d>(this.detach_Tc_p2d));
			this._Tc_p3d_line = new EntitySet<Tc_p3d_line>(new Action<Tc_p3d_line>(this.attach_Tc_p3d_line), new Action<Tc_p3d_line>(this.detach_Tc_p3d_line));
			this._Tc_p3d_plane = new EntitySet<Tc_p3d_plane>(new Action<Tc_p3d_plane>(this.attach_Tc_p3d_plane), new Action<Tc_p3d_plane>(this.detach_Tc_p3d_plane));
			this._Te_linear = new EntitySet<Te_linear>(new Action<Te_linear>(this.attach_Te_linear), new Action<Te_linear>(this.detach_Te_linear));
			this._Te_planar = new EntitySet<Te_planar>(new Action<Te_planar>(this.attach_Te_planar), new Action<Te_planar>(this.detach_Te_planar));
			this._Te_proj = new EntitySet<Te_proj>(new Action<Te_proj>(this.attach_Te_proj), new Action<Te_proj>(this.detach_Te_proj));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="x", Storage="_X", DbType="Float NOT NULL")]
		public double X
		{
			get
			{
				return this._X;
			}
			set
			{
				if ((this._X != value))
				{
					this.SendPropertyChanging();
					this._X = value;
					this.SendPropertyChanged("X");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="y", Storage="_Y", DbType="Float NOT NULL")]
		public double Y
		{
			get
			{
				return this._Y;
			}
			set
			{
				if ((this._Y != value))
				{
					this.SendPropertyChanging();
					this._Y = value;
					this.SendPropertyChanged("Y");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="z", Storage="_Z", DbType="Float NOT NULL")]
		public double Z
		{
			get
			{
				return this._Z;
			}
			set
			{
				if ((this._Z != value))
				{
					this.SendPropertyChanging();
					this._Z = value;
					this.SendPropertyChanged("Z");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Tc_p2d", Storage="_Tc_p2d", ThisKey="Id", OtherKey="P3d")]
		public EntitySet<Tc_p2d> Tc_p2d
		{
			get
			{
				return this._Tc_p2d;
			}
			set
			{
				this._Tc_p2d.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Tc_p3d_line", Storage="_Tc_p3d_line", ThisKey="Id", OtherKey="P3d")]
		public EntitySet<Tc_p3d_line> Tc_p3d_line
		{
			get
			{
				return this._Tc_p3d_line;
			}
			set
			{
				this._Tc_p3d_line.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Tc_p3d_plane", Storage="_Tc_p3d_plane", ThisKey="Id", OtherKey="P3d")]
		public EntitySet<Tc_p3d_plane> Tc_p3d_plane
		{
			get
			{
				return this._Tc_p3d_plane;
			}
			set
			{
				this._Tc_p3d_plane.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Te_linear", Storage="_Te_linear", ThisKey="Id", OtherKey="P3d")]
		public EntitySet<Te_linear> Te_linear
		{
			get
			{
				return this._Te_linear;
			}
			set
			{
				this._Te_linear.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Te_planar", Storage="_Te_planar", ThisKey="Id", OtherKey="P3d")]
		public EntitySet<Te_planar> Te_planar
		{
			get
			{
				return this._Te_planar;
			}
			set
			{
				this._Te_planar.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Te_proj", Storage="_Te_proj", ThisKey="Id", OtherKey="P3d")]
		public EntitySet<Te_proj> Te_proj
		{
			get
			{
				return this._Te_proj;
			}
			set
			{
				this._Te_proj.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Tc_p2d(Tc_p2d entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = this;
		}
		
		private void detach_Tc_p2d(Tc_p2d entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = null;
		}
		
		private void attach_Tc_p3d_line(Tc_p3d_line entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = this;
		}
		
		private void detach_Tc_p3d_line(Tc_p3d_line entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = null;
		}
		
		private void attach_Tc_p3d_plane(Tc_p3d_plane entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = this;
		}
		
		private void detach_Tc_p3d_plane(Tc_p3d_plane entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = null;
		}
		
		private void attach_Te_linear(Te_linear entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = this;
		}
		
		private void detach_Te_linear(Te_linear entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = null;
		}
		
		private void attach_Te_planar(Te_planar entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = this;
		}
		
		private void detach_Te_planar(Te_planar entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = null;
		}
		
		private void attach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = this;
		}
		
		private void detach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p3d = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_p3d_line")]
	public class Tc_p3d_line : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _P3d;
		
		private int _Line;

		private EntityRef<Tc_line> _Tc_line;
		
		private EntityRef<Tc_p3d> _Tc_p3d;

		public Tc_p3d_line()
		{
			this._Tc_line = default(EntityRef<Tc_line>);
			this._Tc_p3d = default(EntityRef<Tc_p3d>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="p3d", Storage="_P3d", DbType="Int NOT NULL")]
		public int P3d
		{
			get
			{
				return this._P3d;
			}
			set
			{
				if ((this._P3d != value))
				{
					this.SendPropertyChanging();
					this._P3d = value;
					this.SendPropertyChanged("P3d");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="line", Storage="_Line", DbType="Int NOT NULL")]
		public int Line
		{
			get
			{
				return this._Line;
			}
			set
			{
				if ((this._Line != value))
				{
					this.SendPropertyChanging();
					this._Line = value;
					this.SendPropertyChanged("Line");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_line_Tc_p3d_line", Storage="_Tc_line", ThisKey="Line", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true)]
		public Tc_line Tc_line
		{
			get
			{
				return this._Tc_line.Entity;
			}
			set
			{
				Tc_line previousValue = this._Tc_line.Entity;
				if (((previousValue != value) 
							|| (this._Tc_line.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tc_line.Entity = null;
						previousValue.Tc_p3d_line.Remove(this);
					}
					this._Tc_line.Entity = value;
					if ((value != null))
					{
						value.Tc_p3d_line.Add(this);
						this._Line = value.Id;
					}
					else
					{
						this._Line = default(int);
					}
					this.SendPropertyChanged("Tc_line");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Tc_p3d_line", Storage="_Tc_p3d", ThisKey="P3d", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true)]
		public Tc_p3d Tc_p3d
		{
			get
			{
				return this._Tc_p3d.Entity;
			}
			set
			{
				Tc_p3d previousValue = this._Tc_p3d.Entity;
				if (((previousValue != value) 
							|| (this._Tc_p3d.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tc_p3d.Entity = null;
						previousValue.Tc_p3d_line.Remove(this);
					}
					this._Tc_p3d.Entity = value;
					if ((value != null))
					{
						value.Tc_p3d_line.Add(this);
						this._P3d = value.Id;
					}
					else
					{
						this._P3d = default(int);
					}
					this.SendPropertyChanged("Tc_p3d");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_p3d_plane")]
	public class Tc_p3d_plane : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _P3d;
		
		private int _Plane;

		private EntityRef<Tc_p3d> _Tc_p3d;
		
		private EntityRef<Tc_plane> _Tc_plane;

		public Tc_p3d_plane()
		{
			this._Tc_p3d = default(EntityRef<Tc_p3d>);
			this._Tc_plane = default(EntityRef<Tc_plane>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="p3d", Storage="_P3d", DbType="Int NOT NULL")]
		public int P3d
		{
			get
			{
				return this._P3d;
			}
			set
			{
				if ((this._P3d != value))
				{
					this.SendPropertyChanging();
					this._P3d = value;
					this.SendPropertyChanged("P3d");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="plane", Storage="_Plane", DbType="Int NOT NULL")]
		public int Plane
		{
			get
			{
				return this._Plane;
			}
			set
			{
				if ((this._Plane != value))
				{
					this.SendPropertyChanging();
					this._Plane = value;
					this.SendPropertyChanged("Plane");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Tc_p3d_plane", Storage="_Tc_p3d", ThisKey="P3d", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true)]
		public Tc_p3d Tc_p3d
		{
			get
			{
				return this._Tc_p3d.Entity;
			}
			set
			{
				Tc_p3d previousValue = this._Tc_p3d.Entity;
				if (((previousValue != value) 
							|| (this._Tc_p3d.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tc_p3d.Entity = null;
						previousValue.Tc_p3d_plane.Remove(this);
					}
					this._Tc_p3d.Entity = value;
					if ((value != null))
					{
						value.Tc_p3d_plane.Add(this);
						this._P3d = value.Id;
					}
					else
					{
						this._P3d = default(int);
					}
					this.SendPropertyChanged("Tc_p3d");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_plane_Tc_p3d_plane", Storage="_Tc_plane", ThisKey="Plane", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true)]
		public Tc_plane Tc_plane
		{
			get
			{
				return this._Tc_plane.Entity;
			}
			set
			{
				Tc_plane previousValue = this._Tc_plane.Entity;
				if (((previousValue != value) 
							|| (this._Tc_plane.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tc_plane.Entity = null;
						previousValue.Tc_p3d_plane.Remove(this);
					}
					this._Tc_plane.Entity = value;
					if ((value != null))
					{
						value.Tc_p3d_plane.Add(this);
						this._Plane = value.Id;
					}
					else
					{
						this._Plane = default(int);
					}
					this.SendPropertyChanged("Tc_plane");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
