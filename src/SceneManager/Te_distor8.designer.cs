#pragma warning disable 1591

namespace SceneManager
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="te_distor8")]
	public class Te_distor8 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Camera;
		
		private System.Nullable<int> _Distortion8;
		
		private EntityRef<Tc_camera> _Tc_camera;
		
		private EntityRef<Tc_distortion8> _Tc_distortion8;

		public Te_distor8()
		{
			this._Tc_camera = default(EntityRef<Tc_camera>);
			this._Tc_distortion8 = default(EntityRef<Tc_distortion8>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="distortion8", Storage="_Distortion8", DbType="Int")]
		public System.Nullable<int> Distortion8
		{
			get
			{
				return this._Distortion8;
			}
			set
			{
				if ((this._Distortion8 != value))
				{
					this.SendPropertyChanging();
					this._Distortion8 = value;
					this.SendPropertyChanged("Distortion8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_camera_Te_distor8", Storage="_Tc_camera", ThisKey="Camera", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Te_distor8.Remove(this);
					}
					this._Tc_camera.Entity = value;
					if ((value != null))
					{
						value.Te_distor8.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_distortion8_Te_distor8", Storage="_Tc_distortion8", ThisKey="Distortion8", OtherKey="Id", IsForeignKey=true)]
		public Tc_distortion8 Tc_distortion8
		{
			get
			{
				return this._Tc_distortion8.Entity;
			}
			set
			{
				Tc_distortion8 previousValue = this._Tc_distortion8.Entity;
				if (((previousValue != value) 
							|| (this._Tc_distortion8.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tc_distortion8.Entity = null;
						previousValue.Te_distor8.Remove(this);
					}
					this._Tc_distortion8.Entity = value;
					if ((value != null))
					{
						value.Te_distor8.Add(this);
						this._Distortion8 = value.Id;
					}
					else
					{
						this._Distortion8 = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tc_distortion8");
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
