#pragma warning disable 1591

namespace SceneManager
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="tc_pict")]
	public class Tc_pict : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Image_path;
		
		private System.Nullable<int> _Camera;
		
		private System.Nullable<int> _View;
		
		private EntitySet<Tc_p2d> _Tc_p2d;
		
		private EntitySet<Te_proj> _Te_proj;
		
		private EntityRef<Tc_camera> _Tc_camera;

		public Tc_pict()
		{
			this._Tc_p2d = new EntitySet<Tc_p2d>(new Action<Tc_p2d>(this.attach_Tc_p2d), new Action<Tc_p2d>(this.detach_Tc_p2d));
			this._Te_proj = new EntitySet<Te_proj>(new Action<Te_proj>(this.attach_Te_proj), new Action<Te_proj>(this.detach_Te_proj));
			this._Tc_camera = default(EntityRef<Tc_camera>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="image_path", Storage="_Image_path", CanBeNull=false, DbType="NVarChar(256) NOT NULL")]
		public string Image_path
		{
			get
			{
				return this._Image_path;
			}
			set
			{
				if ((this._Image_path != value))
				{
					this.SendPropertyChanging();
					this._Image_path = value;
					this.SendPropertyChanged("Image_path");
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
					this.SendPropertyChanging();
					this._Camera = value;
					this.SendPropertyChanged("Camera");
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
					this.SendPropertyChanging();
					this._View = value;
					this.SendPropertyChanged("View");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_pict_Tc_p2d", Storage="_Tc_p2d", ThisKey="Id", OtherKey="Pict")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_pict_Te_proj", Storage="_Te_proj", ThisKey="Id", OtherKey="Pict")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_camera_Tc_pict", Storage="_Tc_camera", ThisKey="Camera", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Tc_pict.Remove(this);
					}
					this._Tc_camera.Entity = value;
					if ((value != null))
					{
						value.Tc_pict.Add(this);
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
			entity.Tc_pict = this;
		}
		
		private void detach_Tc_p2d(Tc_p2d entity)
		{
			this.SendPropertyChanging();
			entity.Tc_pict = null;
		}
		
		private void attach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_pict = this;
		}
		
		private void detach_Te_proj(Te_proj entity)
		{
			this.SendPropertyChanging();
			entity.Tc_pict = null;
		}
	}
}
#pragma warning restore 1591
