#pragma warning disable 1591

namespace SceneManager
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_plane")]
	public class Tc_plane : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private double _Beta;
		
		private double _Gama;
		
		private double _Distance;
		
		private EntitySet<Tc_p3d_plane> _Tc_p3d_plane;
		
		private EntitySet<Te_planar> _Te_planar;

		public Tc_plane()
		{
			this._Tc_p3d_plane = new EntitySet<Tc_p3d_plane>(new Action<Tc_p3d_plane>(this.attach_Tc_p3d_plane), new Action<Tc_p3d_plane>(this.detach_Tc_p3d_plane));
			this._Te_planar = new EntitySet<Te_planar>(new Action<Te_planar>(this.attach_Te_planar), new Action<Te_planar>(this.detach_Te_planar));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="beta", Storage="_Beta", DbType="Float NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="gama", Storage="_Gama", DbType="Float NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="distance", Storage="_Distance", DbType="Float NOT NULL")]
		public double Distance
		{
			get
			{
				return this._Distance;
			}
			set
			{
				if ((this._Distance != value))
				{
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_plane_Tc_p3d_plane", Storage="_Tc_p3d_plane", ThisKey="Id", OtherKey="Plane")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_plane_Te_planar", Storage="_Te_planar", ThisKey="Id", OtherKey="Plane")]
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
		
		private void attach_Tc_p3d_plane(Tc_p3d_plane entity)
		{
			this.SendPropertyChanging();
			entity.Tc_plane = this;
		}
		
		private void detach_Tc_p3d_plane(Tc_p3d_plane entity)
		{
			this.SendPropertyChanging();
			entity.Tc_plane = null;
		}
		
		private void attach_Te_planar(Te_planar entity)
		{
			this.SendPropertyChanging();
			entity.Tc_plane = this;
		}
		
		private void detach_Te_planar(Te_planar entity)
		{
			this.SendPropertyChanging();
			entity.Tc_plane = null;
		}
	}
}
#pragma warning restore 1591
