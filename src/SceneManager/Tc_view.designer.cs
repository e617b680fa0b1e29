#pragma warning disable 1591

namespace SceneManager
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_view")]
	public class Tc_view : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private double _X;
		
		private double _Y;
		
		private double _Z;
		
		private double _Omega;
		
		private double _Fii;
		
		private double _Kappa;
		
		private EntitySet<Te_proj> _Te_proj;

		public Tc_view()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="omega", Storage="_Omega", DbType="Float NOT NULL")]
		public double Omega
		{
			get
			{
				return this._Omega;
			}
			set
			{
				if ((this._Omega != value))
				{
					this.SendPropertyChanging();
					this._Omega = value;
					this.SendPropertyChanged("Omega");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="fii", Storage="_Fii", DbType="Float NOT NULL")]
		public double Fii
		{
			get
			{
				return this._Fii;
			}
			set
			{
				if ((this._Fii != value))
				{
					this.SendPropertyChanging();
					this._Fii = value;
					this.SendPropertyChanged("Fii");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="kappa", Storage="_Kappa", DbType="Float NOT NULL")]
		public double Kappa
		{
			get
			{
				return this._Kappa;
			}
			set
			{
				if ((this._Kappa != value))
				{
					this.SendPropertyChanging();
					this._Kappa = value;
					this.SendPropertyChanged("Kappa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_view_Te_proj", Storage="_Te_proj", ThisKey="Id", OtherKey="View")]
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
		
		private void attach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_view = this;
		}
		
		private void detach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_view = null;
		}
	}
}
#pragma warning restore 1591
