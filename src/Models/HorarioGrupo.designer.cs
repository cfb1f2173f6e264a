#pragma warning disable 1591

namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(HorarioGrupo.HorarioGrupoModel))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HorarioGrupo")]
	public class HorarioGrupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idHorarioGrupo;
		
		private System.Nullable<int> _idGrupoBaile;
		
		private System.Nullable<int> _año;
		
		private System.Nullable<int> _idAgenda;
		
		private string _diaCursado;
		
		private string _horaInicio;
		
		private string _horaFin;
		
		private System.Nullable<int> _idEstado;
		
		private EntityRef<DetalleGrupoBaile> _DetalleGrupoBaile;
		
		private EntityRef<Agenda> _Agenda;
		
		private EntityRef<EstadoHorario> _EstadoHorario;

        #region Definición del modelo de horario de grupo

        private class HorarioGrupoModel
        {
            [DisplayName("Código")]
            public int idHorarioGrupo
            {
                get;
                set;
            }

            [DisplayName("Día de Cursado")]
            public string diaCursado
            {
                get;
                set;
            }

            [DisplayName("Hora Inicio")]
            public string horaInicio
            {
                get;
                set;
            }

            [DisplayName("Hora Fin")]
            public string horaFin
            {
                get;
                set;
            }

            [DisplayName("Grupo")]
            public int idGrupoBaile
            {
                get;
                set;
            }

            [DisplayName("Año")]
            public int año
            {
                get;
                set;
            }
        }
        #endregion
        
		public HorarioGrupo()
		{
			this._DetalleGrupoBaile = default(EntityRef<DetalleGrupoBaile>);
			this._Agenda = default(EntityRef<Agenda>);
			this._EstadoHorario = default(EntityRef<EstadoHorario>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idHorarioGrupo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idHorarioGrupo
		{
			get
			{
				return this._idHorarioGrupo;
			}
			set
			{
				if ((this._idHorarioGrupo != value))
				{
					this.SendPropertyChanging();
					this._idHorarioGrupo = value;
					this.SendPropertyChanged("idHorarioGrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupoBaile", DbType="Int")]
		public System.Nullable<int> idGrupoBaile
		{
			get
			{
				return this._idGrupoBaile;
			}
			set
			{
				if ((this._idGrupoBaile != value))
				{
					if (this._DetalleGrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idGrupoBaile = value;
					this.SendPropertyChanged("idGrupoBaile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_año", DbType="Int")]
		public System.Nullable<int> año
		{
			get
			{
				return this._año;
			}
			set
			{
				if ((this._año != value))
				{
					if (this._DetalleGrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._año = value;
					this.SendPropertyChanged("año");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAgenda", DbType="Int")]
		public System.Nullable<int> idAgenda
		{
			get
			{
				return this._idAgenda;
			}
			set
			{
				if ((this._idAgenda != value))
				{
					if (this._Agenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idAgenda = value;
					this.SendPropertyChanged("idAgenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_diaCursado", DbType="Char(12) NOT NULL", CanBeNull=false)]
		public string diaCursado
		{
			get
			{
				return this._diaCursado;
			}
			set
			{
				if ((this._diaCursado != value))
				{
					this.SendPropertyChanging();
					this._diaCursado = value;
					this.SendPropertyChanged("diaCursado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaInicio", DbType="Char(5) NOT NULL", CanBeNull=false)]
		public string horaInicio
		{
			get
			{
				return this._horaInicio;
			}
			set
			{
				if ((this._horaInicio != value))
				{
					this.SendPropertyChanging();
					this._horaInicio = value;
					this.SendPropertyChanged("horaInicio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaFin", DbType="Char(5) NOT NULL", CanBeNull=false)]
		public string horaFin
		{
			get
			{
				return this._horaFin;
			}
			set
			{
				if ((this._horaFin != value))
				{
					this.SendPropertyChanging();
					this._horaFin = value;
					this.SendPropertyChanged("horaFin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEstado", DbType="Int")]
		public System.Nullable<int> idEstado
		{
			get
			{
				return this._idEstado;
			}
			set
			{
				if ((this._idEstado != value))
				{
					if (this._EstadoHorario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleGrupoBaile_HorarioGrupo", Storage="_DetalleGrupoBaile", ThisKey="idGrupoBaile,año", OtherKey="idGrupoBaile,año", IsForeignKey=true)]
		public DetalleGrupoBaile DetalleGrupoBaile
		{
			get
			{
				return this._DetalleGrupoBaile.Entity;
			}
			set
			{
				DetalleGrupoBaile previousValue = this._DetalleGrupoBaile.Entity;
				if (((previousValue != value) 
							|| (this._DetalleGrupoBaile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DetalleGrupoBaile.Entity = null;
						previousValue.HorarioGrupo.Remove(this);
					}
					this._DetalleGrupoBaile.Entity = value;
					if ((value != null))
					{
						value.HorarioGrupo.Add(this);
						this._idGrupoBaile = value.idGrupoBaile;
						this._año = value.año;
					}
					else
					{
						this._idGrupoBaile = default(Nullable<int>);
						this._año = default(Nullable<int>);
					}
					this.SendPropertyChanged("DetalleGrupoBaile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agenda_HorarioGrupo", Storage="_Agenda", ThisKey="idAgenda", OtherKey="idAgenda", IsForeignKey=true)]
		public Agenda Agenda
		{
			get
			{
				return this._Agenda.Entity;
			}
			set
			{
				Agenda previousValue = this._Agenda.Entity;
				if (((previousValue != value) 
							|| (this._Agenda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Agenda.Entity = null;
						previousValue.HorarioGrupo.Remove(this);
					}
					this._Agenda.Entity = value;
					if ((value != null))
					{
						value.HorarioGrupo.Add(this);
						this._idAgenda = value.idAgenda;
					}
					else
					{
						this._idAgenda = default(Nullable<int>);
					}
					this.SendPropertyChanged("Agenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoHorario_HorarioGrupo", Storage="_EstadoHorario", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public EstadoHorario EstadoHorario
		{
			get
			{
				return this._EstadoHorario.Entity;
			}
			set
			{
				EstadoHorario previousValue = this._EstadoHorario.Entity;
				if (((previousValue != value) 
							|| (this._EstadoHorario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EstadoHorario.Entity = null;
						previousValue.HorarioGrupo.Remove(this);
					}
					this._EstadoHorario.Entity = value;
					if ((value != null))
					{
						value.HorarioGrupo.Add(this);
						this._idEstado = value.idEstado;
					}
					else
					{
						this._idEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("EstadoHorario");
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
