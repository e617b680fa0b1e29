namespace SceneManager
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="te_proj")]
	public partial class Te_proj : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Camera;
		
		private System.Nullable<int> _View;
		
		private System.Nullable<int> _Pict;
		
		private System.Nullable<int> _P2d;
		
		private System.Nullable<int> _P3d;
		
		private string _Type;
		
		private EntityRef<Tc_camera> _Tc_camera;
		
		private EntityRef<Tc_p2d> _Tc_p2d;
		
		private EntityRef<Tc_p3d> _Tc_p3d;
		
		private EntityRef<Tc_pict> _Tc_pict;
		
		private EntityRef<Tc_view> _Tc_view;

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
		
		public Te_proj()
		{
			this._Tc_camera = default(EntityRef<Tc_camera>);
			this._Tc_p2d = default(EntityRef<Tc_p2d>);
			this._Tc_p3d = default(EntityRef<Tc_p3d>);
			this._Tc_pict = default(EntityRef<Tc_pict>);
			this._Tc_view = default(EntityRef<Tc_view>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="camera", Storage="_Camera", DbType="Int")]
		public System.Nullable<int> Camera
		{
			get
			{
				return this._Camera;
			}
			set
			{
				if ((this._Camera != value))
				{
					this.OnCameraChanging(value);
                    this.SendPropertyChanging();
					this._Camera = value;
                    this.SendPropertyChanged("Camera");
					this.OnCameraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="view", Storage="_View", DbType="Int")]
		public System.Nullable<int> View
		{
			get
			{
				return this._View;
			}
			set
			{
				if ((this._View != value))
				{
					this.OnViewChanging(value);
                    this.SendPropertyChanging();
					this._View = value;
                    this.SendPropertyChanged("View");
					this.OnViewChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="pict", Storage="_Pict", DbType="Int")]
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
					this.OnPictChanging(value);
                    this.SendPropertyChanging();
					this._Pict = value;
                    this.SendPropertyChanged("Pict");
					this.OnPictChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="p2d", Storage="_P2d", DbType="Int")]
		public System.Nullable<int> P2d
		{
			get
			{
				return this._P2d;
			}
			set
			{
				if ((this._P2d != value))
				{
					this.OnP2dChanging(value);
                    this.SendPropertyChanging();
					this._P2d = value;
                    this.SendPropertyChanged("P2d");
					this.OnP2dChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="type", Storage="_Type", DbType="NChar(1)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
                    this.SendPropertyChanging();
					this._Type = value;
                    this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_camera_Te_proj", Storage="_Tc_camera", ThisKey="Camera", OtherKey="Id", IsForeignKey=true)]
		public Tc_camera Tc_camera
		{
			get
			{
				return this._Tc_camera.Entity;
			}
			set
			{
				Tc_camera previousValue = this._Tc_camera.Entity;
				if (((previousValue != value) 
							|| (this._Tc_camera.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tc_camera.Entity = null;
						previousValue.Te_proj.Remove(this);
					}
					this._Tc_camera.Entity = value;
					if ((value != null))
					{
						value.Te_proj.Add(this);
						this._Camera = value.Id;
					}
					else
					{
						this._Camera = default(Nullable<int>);
					}
                    this.SendPropertyChanged("Tc_camera");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p2d_Te_proj", Storage="_Tc_p2d", ThisKey="P2d", OtherKey="Id", IsForeignKey=true)]
		public Tc_p2d Tc_p2d
		{
			get
			{
				return this._Tc_p2d.Entity;
			}
			set
			{
				Tc_p2d previousValue = this._Tc_p2d.Entity;
				if (((previousValue != value) 
							|| (this._Tc_p2d.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tc_p2d.Entity = null;
						previousValue.Te_proj.Remove(this);
					}
					this._Tc_p2d.Entity = value;
					if ((value != null))
					{
						value.Te_proj.Add(this);
						this._P2d = value.Id;
					}
					else
					{
						this._P2d = default(Nullable<int>);
					}
                    this.SendPropertyChanged("Tc_p2d");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Te_proj", Storage="_Tc_p3d", ThisKey="P3d", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Te_proj.Remove(this);
					}
					this._Tc_p3d.Entity = value;
					if ((value != null))
					{
						value.Te_proj.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_pict_Te_proj", Storage="_Tc_pict", ThisKey="Pict", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Te_proj.Remove(this);
					}
					this._Tc_pict.Entity = value;
					if ((value != null))
					{
						value.Te_proj.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_view_Te_proj", Storage="_Tc_view", ThisKey="View", OtherKey="Id", IsForeignKey=true)]
		public Tc_view Tc_view
		{
			get
			{
				return this._Tc_view.Entity;
			}
			set
			{
				Tc_view previousValue = this._Tc_view.Entity;
				if (((previousValue != value) 
							|| (this._Tc_view.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tc_view.Entity = null;
						previousValue.Te_proj.Remove(this);
					}
					this._Tc_view.Entity = value;
					if ((value != null))
					{
						value.Te_proj.Add(this);
						this._View = value.Id;
					}
					else
					{
						this._View = default(Nullable<int>);
					}
                    this.SendPropertyChanged("Tc_view");
				}
			}
		}

        #region Extensibility Method Definitions
        partial void OnCreated();

        partial void OnIdChanging(int value);

        partial void OnIdChanged();

        partial void OnCameraChanging(System.Nullable<int> value);

        partial void OnCameraChanged();

        partial void OnViewChanging(System.Nullable<int> value);

        partial void OnViewChanged();

        partial void OnPictChanging(System.Nullable<int> value);

        partial void OnPictChanged();

        partial void OnP2dChanging(System.Nullable<int> value);

        partial void OnP2dChanged();

        partial void OnP3dChanging(System.Nullable<int> value);

        partial void OnP3dChanged();

        partial void OnTypeChanging(string value);

        partial void OnTypeChanged();
        #endregion
	}
}
#pragma warning restore 1591
