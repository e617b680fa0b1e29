#pragma warning disable 1591

namespace SceneManager
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_camera")]
	public class Tc_camera : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private double _X0;
		
		private double _Y0;
		
		private double _C;
		
		private double _Wh;
		
		private EntitySet<Tc_pict> _Tc_pict;
		
		private EntitySet<Te_distor8> _Te_distor8;
		
		private EntitySet<Te_proj> _Te_proj;

		
		public Tc_camera()
		{
			this._Tc_pict = new EntitySet<Tc_pict>(new Action<Tc_pict>(this.attach_Tc_pict), new Action<Tc_pict>(this.detach_Tc_pict));
			this._Te_distor8 = new EntitySet<Te_distor8>(new Action<Te_distor8>(this.attach_Te_distor8), new Action<Te_distor8>(this.detach_Te_distor8));
			this._Te_proj = new EntitySet<Te_proj>(new Action<Te_proj>(this.attach_Te_proj), new Action<Te_proj>(this.detach_Te_proj));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, Name="id")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_X0", DbType="Float NOT NULL", Name="x0")]
		public double X0
		{
			get
			{
				return this._X0;
			}
			set
			{
				if ((this._X0 != value))
				{
					this.SendPropertyChanging();
					this._X0 = value;
					this.SendPropertyChanged("X0");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Y0", DbType="Float NOT NULL", Name="y0")]
		public double Y0
		{
			get
			{
				return this._Y0;
			}
			set
			{
				if ((this._Y0 != value))
				{
					this.SendPropertyChanging();
					this._Y0 = value;
					this.SendPropertyChanged("Y0");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C", DbType="Float NOT NULL", Name="c")]
		public double C
		{
			get
			{
				return this._C;
			}
			set
			{
				if ((this._C != value))
				{
					this.SendPropertyChanging();
					this._C = value;
					this.SendPropertyChanged("C");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wh", DbType="Float NOT NULL", Name="wh")]
		public double Wh
		{
			get
			{
				return this._Wh;
			}
			set
			{
				if ((this._Wh != value))
				{
					this.SendPropertyChanging();
					this._Wh = value;
					this.SendPropertyChanged("Wh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_camera_Tc_pict", Storage="_Tc_pict", ThisKey="Id", OtherKey="Camera")]
		public EntitySet<Tc_pict> Tc_pict
		{
			get
			{
				return this._Tc_pict;
			}
			set
			{
				this._Tc_pict.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_camera_Te_distor8", Storage="_Te_distor8", ThisKey="Id", OtherKey="Camera")]
		public EntitySet<Te_distor8> Te_distor8
		{
			get
			{
				return this._Te_distor8;
			}
			set
			{
				this._Te_distor8.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_camera_Te_proj", Storage="_Te_proj", ThisKey="Id", OtherKey="Camera")]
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

		private void attach_Tc_pict(Tc_pict entity)
		{
			this.SendPropertyChanging();
			entity.Tc_camera = this;
		}

		private void detach_Tc_pict(Tc_pict entity)
		{
			this.SendPropertyChanging();
			entity.Tc_camera = null;
		}

		private void attach_Te_distor8(Te_distor8 entity)
		{
			this.SendPropertyChanging();
			entity.Tc_camera = this;
		}

		private void detach_Te_distor8(Te_distor8 entity)
		{
			this.SendPropertyChanging();
			entity.Tc_camera = null;
		}

		private void attach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_camera = this;
		}

		private void detach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_camera = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_distortion8")]
	public class Tc_distortion8 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private double _A1;
		
		private double _A2;
		
		private double _A4;
		
		private double _A6;
		
		private double _A8;
		
		private EntitySet<Te_distor8> _Te_distor8;

		public Tc_distortion8()
		{
			this._Te_distor8 = new EntitySet<Te_distor8>(new Action<Te_distor8>(this.attach_Te_distor8), new Action<Te_distor8>(this.detach_Te_distor8));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, Name="id")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A1", DbType="Float NOT NULL", Name="a1")]
		public double A1
		{
			get
			{
				return this._A1;
			}
			set
			{
				if ((this._A1 != value))
				{
					this.SendPropertyChanging();
					this._A1 = value;
					this.SendPropertyChanged("A1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A2", DbType="Float NOT NULL", Name="a2")]
		public double A2
		{
			get
			{
				return this._A2;
			}
			set
			{
				if ((this._A2 != value))
				{
					this.SendPropertyChanging();
					this._A2 = value;
					this.SendPropertyChanged("A2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A4", DbType="Float NOT NULL", Name="a4")]
		public double A4
		{
			get
			{
				return this._A4;
			}
			set
			{
				if ((this._A4 != value))
				{
					this.SendPropertyChanging();
					this._A4 = value;
					this.SendPropertyChanged("A4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A6", DbType="Float NOT NULL", Name="a6")]
		public double A6
		{
			get
			{
				return this._A6;
			}
			set
			{
				if ((this._A6 != value))
				{
					this.SendPropertyChanging();
					this._A6 = value;
					this.SendPropertyChanged("A6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A8", DbType="Float NOT NULL", Name="a8")]
		public double A8
		{
			get
			{
				return this._A8;
			}
			set
			{
				if ((this._A8 != value))
				{
					this.SendPropertyChanging();
					this._A8 = value;
					this.SendPropertyChanged("A8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_distortion8_Te_distor8", Storage="_Te_distor8", ThisKey="Id", OtherKey="Distortion8")]
		public EntitySet<Te_distor8> Te_distor8
		{
			get
			{
				return this._Te_distor8;
			}
			set
			{
				this._Te_distor8.Assign(value);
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

		private void attach_Te_distor8(Te_distor8 entity)
		{
			this.SendPropertyChanging();
			entity.Tc_distortion8 = this;
		}

		private void detach_Te_distor8(Te_distor8 entity)
		{
			this.SendPropertyChanging();
			entity.Tc_distortion8 = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_line")]
	public class Tc_line : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private double _Alpha;
		
		private double _Beta;
		
		private double _Gama;
		
		private double _R;
		
		private EntitySet<Tc_p3d_line> _Tc_p3d_line;
		
		private EntitySet<Te_linear> _Te_linear;

		public Tc_line()
		{
			this._Tc_p3d_line = new EntitySet<Tc_p3d_line>(new Action<Tc_p3d_line>(this.attach_Tc_p3d_line), new Action<Tc_p3d_line>(this.detach_Tc_p3d_line));
			this._Te_linear = new EntitySet<Te_linear>(new Action<Te_linear>(this.attach_Te_linear), new Action<Te_linear>(this.detach_Te_linear));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, Name="id")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alpha", DbType="Float NOT NULL", Name="alpha")]
		public double Alpha
		{
			get
			{
				return this._Alpha;
			}
			set
			{
				if ((this._Alpha != value))
				{
					this.SendPropertyChanging();
					this._Alpha = value;
					this.SendPropertyChanged("Alpha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Beta", DbType="Float NOT NULL", Name="beta")]
		public double Beta
		{
			get
			{
				return this._Beta;
			}
			set
			{
				if ((this._Beta != value))
				{
					this.SendPropertyChanging();
					this._Beta = value;
					this.SendPropertyChanged("Beta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gama", DbType="Float NOT NULL", Name="gama")]
		public double Gama
		{
			get
			{
				return this._Gama;
			}
			set
			{
				if ((this._Gama != value))
				{
					this.SendPropertyChanging();
					this._Gama = value;
					this.SendPropertyChanged("Gama");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R", DbType="Float NOT NULL", Name="r")]
		public double R
		{
			get
			{
				return this._R;
			}
			set
			{
				if ((this._R != value))
				{
					this.SendPropertyChanging();
					this._R = value;
					this.SendPropertyChanged("R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_line_Tc_p3d_line", Storage="_Tc_p3d_line", ThisKey="Id", OtherKey="Line")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_line_Te_linear", Storage="_Te_linear", ThisKey="Id", OtherKey="Line")]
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

		private void attach_Tc_p3d_line(Tc_p3d_line entity)
		{
			this.SendPropertyChanging();
			entity.Tc_line = this;
		}

		private void detach_Tc_p3d_line(Tc_p3d_line entity)
		{
			this.SendPropertyChanging();
			entity.Tc_line = null;
		}

		private void attach_Te_linear(Te_linear entity)
		{
			this.SendPropertyChanging();
			entity.Tc_line = this;
		}

		private void detach_Te_linear(Te_linear entity)
		{
			this.SendPropertyChanging();
			entity.Tc_line = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_p2d")]
	public class Tc_p2d : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private double _X;
		
		private double _Y;
		
		private System.Nullable<int> _Pict;
		
		private System.Nullable<int> _P3d;
		
		private EntitySet<Te_proj> _Te_proj;
		
		private EntityRef<Tc_p3d> _Tc_p3d;
		
		private EntityRef<Tc_pict> _Tc_pict;

		public Tc_p2d()
		{
			this._Te_proj = new EntitySet<Te_proj>(new Action<Te_proj>(this.attach_Te_proj), new Action<Te_proj>(this.detach_Te_proj));
			this._Tc_p3d = default(EntityRef<Tc_p3d>);
			this._Tc_pict = default(EntityRef<Tc_pict>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, Name="id")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_X", DbType="Float NOT NULL", Name="x")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Y", DbType="Float NOT NULL", Name="y")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pict", DbType="Int", Name="pict")]
		public System.Nullable<int> Pict
		{
			get
			{
				return this._Pict;
			}
			set
			{
				if ((this._Pict != value))
				{
					this.SendPropertyChanging();
					this._Pict = value;
					this.SendPropertyChanged("Pict");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P3d", DbType="Int", Name="p3d")]
		public System.Nullable<int> P3d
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p2d_Te_proj", Storage="_Te_proj", ThisKey="Id", OtherKey="P2d")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Tc_p2d", Storage="_Tc_p3d", ThisKey="P3d", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Tc_p2d.Remove(this);
					}
					this._Tc_p3d.Entity = value;
					if ((value != null))
					{
						value.Tc_p2d.Add(this);
						this._P3d = value.Id;
					}
					else
					{
						this._P3d = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tc_p3d");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_pict_Tc_p2d", Storage="_Tc_pict", ThisKey="Pict", OtherKey="Id", IsForeignKey=true)]
		public Tc_pict Tc_pict
		{
			get
			{
				return this._Tc_pict.Entity;
			}
			set
			{
				Tc_pict previousValue = this._Tc_pict.Entity;
				if (((previousValue != value) 
							|| (this._Tc_pict.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tc_pict.Entity = null;
						previousValue.Tc_p2d.Remove(this);
					}
					this._Tc_pict.Entity = value;
					if ((value != null))
					{
						value.Tc_p2d.Add(this);
						this._Pict = value.Id;
					}
					else
					{
						this._Pict = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tc_pict");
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

		private void attach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p2d = this;
		}

		private void detach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_p2d = null;
		}
	}
}
#pragma warning restore 1591
