namespace SceneManager
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="te_linear")]
	public partial class Te_linear : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _P3d;
		
		private System.Nullable<int> _Line;
		
		private string _Type;
		
		private EntityRef<Tc_line> _Tc_line;
		
		private EntityRef<Tc_p3d> _Tc_p3d;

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
		
		public Te_linear()
		{
			this._Tc_line = default(EntityRef<Tc_line>);
			this._Tc_p3d = default(EntityRef<Tc_p3d>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="line", Storage="_Line", DbType="Int")]
		public System.Nullable<int> Line
		{
			get
			{
				return this._Line;
			}
			set
			{
				if ((this._Line != value))
				{
					this.OnLineChanging(value);
                    this.SendPropertyChanging();
					this._Line = value;
                    this.SendPropertyChanged("Line");
					this.OnLineChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_line_Te_linear", Storage="_Tc_line", ThisKey="Line", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Te_linear.Remove(this);
					}
					this._Tc_line.Entity = value;
					if ((value != null))
					{
						value.Te_linear.Add(this);
						this._Line = value.Id;
					}
					else
					{
						this._Line = default(Nullable<int>);
					}
                    this.SendPropertyChanged("Tc_line");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tc_p3d_Te_linear", Storage="_Tc_p3d", ThisKey="P3d", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Te_linear.Remove(this);
					}
					this._Tc_p3d.Entity = value;
					if ((value != null))
					{
						value.Te_linear.Add(this);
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

        #region Extensibility Method Definitions
        partial void OnCreated();

        partial void OnIdChanging(int value);

        partial void OnIdChanged();

        partial void OnP3dChanging(System.Nullable<int> value);

        partial void OnP3dChanged();

        partial void OnLineChanging(System.Nullable<int> value);

        partial void OnLineChanged();

        partial void OnTypeChanging(string value);

        partial void OnTypeChanged();
        #endregion
	}
}
#pragma warning restore 1591
