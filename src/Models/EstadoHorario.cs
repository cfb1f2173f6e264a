/*
 * Maps dbo.EstadoHorario for LINQ to SQL with an identity key, a required description and two
 * child collections, HorarioCurso and HorarioGrupo, linked on idEstado. Setters follow the hook,
 * changing, store, changed, hook sequence for change tracking. The constructor wires attach and
 * detach callbacks that set or clear each child's EstadoHorario reference as the child enters or
 * leaves a set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace WelraLia.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EstadoHorario")]
	public partial class EstadoHorario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idEstado;
		
		private string _descripcion;
		
		private EntitySet<HorarioCurso> _HorarioCurso;
		
		private EntitySet<HorarioGrupo> _HorarioGrupo;
		
		partial void OnCreated();
		partial void OnidEstadoChanging(int value);
		partial void OnidEstadoChanged();
		partial void OndescripcionChanging(string value);
		partial void OndescripcionChanged();
		
		public EstadoHorario()
		{
			// Both sets get their callbacks before OnCreated runs, so a hook implementation can
			// already add children and have their EstadoHorario references assigned.
			this._HorarioCurso = new EntitySet<HorarioCurso>(new Action<HorarioCurso>(this.attach_HorarioCurso), new Action<HorarioCurso>(this.detach_HorarioCurso));
			this._HorarioGrupo = new EntitySet<HorarioGrupo>(new Action<HorarioGrupo>(this.attach_HorarioGrupo), new Action<HorarioGrupo>(this.detach_HorarioGrupo));
			OnCreated();
		}
		
		/// <summary>
		/// This is the same property name as on Estado but maps this table's own identity key. The
		/// child associations below join on it by that name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEstado", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idEstado
		{
			get
			{
				return this._idEstado;
			}
			set
			{
				if ((this._idEstado != value))
				{
					this.OnidEstadoChanging(value);
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
					this.OnidEstadoChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped NOT NULL with CanBeNull=false, unlike Estado's description, so a null here cannot
		/// be stored. Values read back are space padded to 15 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(15) NOT NULL", CanBeNull=false)]
		public string descripcion
		{
			get
			{
				return this._descripcion;
			}
			set
			{
				if ((this._descripcion != value))
				{
					this.OndescripcionChanging(value);
					this.SendPropertyChanging();
					this._descripcion = value;
					this.SendPropertyChanged("descripcion");
					this.OndescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoHorario_HorarioCurso", Storage="_HorarioCurso", ThisKey="idEstado", OtherKey="idEstado")]
		public EntitySet<HorarioCurso> HorarioCurso
		{
			get
			{
				return this._HorarioCurso;
			}
			set
			{
				this._HorarioCurso.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoHorario_HorarioGrupo", Storage="_HorarioGrupo", ThisKey="idEstado", OtherKey="idEstado")]
		public EntitySet<HorarioGrupo> HorarioGrupo
		{
			get
			{
				return this._HorarioGrupo;
			}
			set
			{
				this._HorarioGrupo.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the same shared empty-name args object on every call.
		/// </summary>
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
		
		/// <summary>
		/// Adding a HorarioCurso raises the parent's changing event and points the child's
		/// EstadoHorario at this instance. The detach method and the HorarioGrupo pair mirror this,
		/// assigning null on removal.
		/// </summary>
		private void attach_HorarioCurso(HorarioCurso entity)
		{
			this.SendPropertyChanging();
			entity.EstadoHorario = this;
		}
		
		private void detach_HorarioCurso(HorarioCurso entity)
		{
			this.SendPropertyChanging();
			entity.EstadoHorario = null;
		}
		
		private void attach_HorarioGrupo(HorarioGrupo entity)
		{
			this.SendPropertyChanging();
			entity.EstadoHorario = this;
		}
		
		private void detach_HorarioGrupo(HorarioGrupo entity)
		{
			this.SendPropertyChanging();
			entity.EstadoHorario = null;
		}
	}
}
#pragma warning restore 1591
