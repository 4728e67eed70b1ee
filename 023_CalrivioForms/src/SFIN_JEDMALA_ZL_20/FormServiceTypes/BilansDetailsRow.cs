/*
 * Wraps one TKwotyPozycjiSprawozdania item as an editable detail row. Amounts and description are
 * read from and written to that item directly, so edits show up in the parent's backing array
 * without copying. Each amount setter raises PropertyChanged under its property's name. Unlike the
 * parent row, it reports that it cannot take children, and its AddDetails overloads return null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20.FormServiceTypes
{
	public class BilansDetailsRow : INotifyPropertyChanged, IBilansRow
	{
		private TKwotyPozycjiSprawozdania _data;

		public BilansDetailsRow(TKwotyPozycjiSprawozdania data)
			: this(data, string.Empty, data.NazwaPozycji)
		{
		}

		public BilansDetailsRow(TKwotyPozycjiSprawozdania data, string name, string description)
		{
			this._data = data;
			this.name = name;
			// Description is not stored in the row. Its setter writes NazwaPozycji, so a different
			// description here renames the item itself.
			this.Description = description;
			this.SetRowType(RowType.Details);
		}

		#region IBilansRow Members

		public bool HasKwoty
		{
			get { return true; }
		}

		public decimal KwotaA
		{
			get
			{
				// KwotyPozycji must be non-null. The parent's AddDetails creates one when it is
				// missing.
				return this._data.KwotyPozycji.KwotaA;
			}
			set
			{
				this._data.KwotyPozycji.KwotaA = value;
				RaisePropertyChanged("KwotaA");
			}
		}

		public decimal KwotaB
		{
			get
			{
				return this._data.KwotyPozycji.KwotaB;
			}
			set
			{
				this._data.KwotyPozycji.KwotaB = value;
				RaisePropertyChanged("KwotaB");
			}
		}

		/// <summary>
		/// Maps the nullable value onto the item's value plus a Specified flag. Null clears only
		/// the flag, so an old KwotaB1 stays stored but is reported as null.
		/// </summary>
		public decimal? KwotaB1
		{
			get
			{
				if (this._data.KwotyPozycji.KwotaB1Specified)
				{
					return this._data.KwotyPozycji.KwotaB1;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value == null)
				{
					this._data.KwotyPozycji.KwotaB1Specified = false;
				}
				else
				{
					this._data.KwotyPozycji.KwotaB1Specified = true;
					this._data.KwotyPozycji.KwotaB1 = value.Value;
				}
				RaisePropertyChanged("KwotaB1");
			}
		}

		string name;
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string LocalName
		{
			get
			{
				if (!string.IsNullOrEmpty(this.Name))
				{
					int underscoreIndex = this.Name.LastIndexOf('_');
					if (underscoreIndex < 0)
					{
						return this.Name;
					}
					return this.Name.Substring(underscoreIndex + 1);
				}
				return Name;
			}
			set
			{
			}
		}

		/// <summary>
		/// Reading and writing go straight through to the item's NazwaPozycji, the same field the
		/// parent uses to name new items.
		/// </summary>
		public string Description
		{
			get
			{
				return this._data.NazwaPozycji;
			}
			set
			{
				this._data.NazwaPozycji = value;
			}
		}

		int level;
		public int Level
		{
			get
			{
				return level;
			}
			set
			{
				level = value;
			}
		}

		bool hasSumFormula;
		public bool HasSumFormula
		{
			get
			{
				return hasSumFormula;
			}
			set
			{
				hasSumFormula = value;
			}
		}

		string sumFormula;
		public string SumFormula
		{
			get
			{
				return sumFormula;
			}
			set
			{
				sumFormula = value;
			}
		}

		public bool HasDetails
		{
			get
			{
				if (this.ChildRows != null)
				{
					return this.ChildRows.Any(x => x.RowType == Calrivio.Forms.RowType.Details);
				}
				return false;
			}
		}
		/// <summary>
		/// Tells callers that this row cannot take children. The AddDetails overloads below return
		/// null without doing anything.
		/// </summary>
		public bool CanHaveDetails { get { return false; } }

		RowType rowType;
		public RowType RowType { get { return rowType; } }

		private void SetRowType(RowType rowType)
		{
			this.rowType = rowType;
		}

		public object DataSource { get { return this._data; } }

		List<IBilansRow> childRows = new List<IBilansRow>();
		public List<IBilansRow> ChildRows { get { return childRows; } }

		IBilansRow parentRow;
		public IBilansRow ParentRow
		{
			get
			{
				return parentRow;
			}
			set
			{
				parentRow = value;
			}
		}

		public IBilansRow AddDetails()
		{
			return null;
		}

		public IBilansRow AddDetails(object data)
		{
			return null;
		}

		/// <summary>
		/// There is no backing array here, so removal only unlinks the row and drops it from
		/// ChildRows.
		/// </summary>
		public void RemoveDetails(IBilansRow wierszUszczegolowienia)
		{
			wierszUszczegolowienia.ParentRow = null;
			this.childRows.Remove(wierszUszczegolowienia);
		}

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
