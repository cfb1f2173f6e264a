/*
 * Maps one row of the dbo.GrupoSanguineo table for LINQ to SQL: an identity key, a two-character
 * description and the FichaMedica rows that refer to it. The set's callbacks set or clear each
 * added or removed record's GrupoSanguineo reference. That setter then updates the record's
 * idGrupoSanguineo and this set, so a link can be made from either side.
 */
namespace WelraLia.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GrupoSanguineo")]
	public class GrupoSanguineo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idGrupoSanguineo;
		
		private string _descripcion;
		
		private EntitySet<FichaMedica> _FichaMedica;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public GrupoSanguineo() {
			// The attach and detach callbacks fire for each FichaMedica added to or removed from
			// the set.
			this._FichaMedica = new EntitySet<FichaMedica>(new Action<FichaMedica>(this.attach_FichaMedica), new Action<FichaMedica>(this.detach_FichaMedica));
		}
		
		/// <summary>
		/// A database-generated identity key, copied back after insert, so it is 0 on an unsaved
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupoSanguineo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idGrupoSanguineo {
			get {
				return this._idGrupoSanguineo;
			}
			set {
				if ((this._idGrupoSanguineo != value)) {
					this.SendPropertyChanging();
					this._idGrupoSanguineo = value;
					this.SendPropertyChanged("idGrupoSanguineo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(2)")]
		public string descripcion {
			get {
				return this._descripcion;
			}
			set {
				if ((this._descripcion != value)) {
					this.SendPropertyChanging();
					this._descripcion = value;
					this.SendPropertyChanged("descripcion");
				}
			}
		}
		
		/// <summary>
		/// One-to-many: the FichaMedica rows whose idGrupoSanguineo equals this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GrupoSanguineo_FichaMedica", Storage="_FichaMedica", ThisKey="idGrupoSanguineo", OtherKey="idGrupoSanguineo")]
		public EntitySet<FichaMedica> FichaMedica {
			get {
				return this._FichaMedica;
			}
			set {
				this._FichaMedica.Assign(value);
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Adding a record here sets its GrupoSanguineo to this, which also sets its
		/// idGrupoSanguineo. When FichaMedica's own setter did the adding, that nested call sees
		/// the same value and stops.
		/// </summary>
		private void attach_FichaMedica(FichaMedica entity) {
			this.SendPropertyChanging();
			entity.GrupoSanguineo = this;
		}
		
		/// <summary>
		/// Removing a record clears its GrupoSanguineo, which resets its idGrupoSanguineo to null.
		/// </summary>
		private void detach_FichaMedica(FichaMedica entity) {
			this.SendPropertyChanging();
			entity.GrupoSanguineo = null;
		}
	}
}
