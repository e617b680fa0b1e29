namespace SceneManager
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="te_planar")]
	public partial class Te_planar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _P3d;
		
		private System.Nullable<int> _Plane;
		
		private EntityRef<Tc_p3d> _Tc_p3d;
		
		private EntityRef<Tc_plane> _Tc_plane;

        #region PropertyChanging and PropertyChanged
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
		
		public Te_planar()
		{
			this._Tc_p3d = default(EntityRef<Tc_p3d>);
			this._Tc_plane = default(EntityRef<Tc_plane>);
            OnCreated();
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
					this.OnIdChanging(value);
                    this.SendPropertyChanging();
					this._Id = value;
                    this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="p3d", Storage="_P3d", DbType="Int")]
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
					this.OnP3dChanging(value);
                    this.SendPropertyChanging();
					this._P3d = value;
                    this.SendPropertyChanged("P3d");
					this.OnP3dChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="plane", Storage="_Plane", DbType="Int")]
		public System.Nullable<int> Plane
		{
			get
			{
				return this._Plane;
			}
			set
			{
				if ((this._Plane != value))
				{
					this.OnPlaneChanging(value);
                    this.SendPropertyChanging();
					this._Plane = value;
                    this.SendPropertyChanged("Plane");
					this.OnPlaneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Te_planar", Storage="_Tc_p3d", ThisKey="P3d", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Te_planar.Remove(this);
					}
					this._Tc_p3d.Entity = value;
					if ((value != null))
					{
						value.Te_planar.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_plane_Te_planar", Storage="_Tc_plane", ThisKey="Plane", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Te_planar.Remove(this);
					}
					this._Tc_plane.Entity = value;
					if ((value != null))
					{
						value.Te_planar.Add(this);
						this._Plane = value.Id;
					}
					else
					{
						this._Plane = default(Nullable<int>);
					}
                    this.SendPropertyChanged("Tc_plane");
				}
			}
		}

        #region Extensibility Method Definitions
        partial void OnCreated();

        partial void OnIdChanging(int value);

        partial void OnIdChanged();

        partial void OnP3dChanging(System.Nullable<int> value);

        partial void OnP3dChanged();

        partial void OnPlaneChanging(System.Nullable<int> value);

        partial void OnPlaneChanged();
        #endregion
	}
}
#pragma warning restore 1591
