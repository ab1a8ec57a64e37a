using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelmeRo.Data;
using MelmeRo.Forms;
using MelmeRo.Properties;
using MelmeRo.Utils;
using DevExpress.XtraEditors.Controls;
using System.Globalization;

namespace MelmeRo.Controls
{
    public partial class ProgramPagerPrograming : XtraUserControl
    {
		#region Members

        #region Grupos de Paginacion.
		readonly TextEdit[] _groupNames;
        readonly TextEdit[] _groupNumbers;
        readonly CheckEdit[] _checkGroupsArray;
        const int ArraySize = 5;
        #endregion

        Configuration _localConfig;

        #endregion

		#region Properties

        public Configuration DataSource
        {
			get
			{
				return configurationBindingSource.DataSource as Configuration;
			}

			set
			{
                // A null value is ignored, so the previous binding and _localConfig stay in place.
                if (value == null)
                    return;

				configurationBindingSource.DataSource = value;

				#region changingValues
				//--- Actualiza la referencia ---
				_localConfig = value;

                //--- Asigna origen de datos en los controles ---
            	for (int i = 0; i < ArraySize; i++)
            	{
					//Seteo para mostrar Nombre del grupo de paginacion 'i'.
					_groupNames[i].DataBindings.Clear();
					// Group controls are filled in zero-based order: controls at index 0 bind to
					// PagerGroup0, and so on up to PagerGroup4. Reordering the arrays in the
					// constructor changes which configuration group each control edits.
					_groupNames[i].DataBindings.Add("Text",
													configurationBindingSource.DataSource, "PagerGroup" + i.ToString(CultureInfo.InvariantCulture) + ".Name");

					//Seteo para mostrar el numero del grupo de paginacion 'i'.
					_groupNumbers[i].DataBindings.Clear();
					_groupNumbers[i].DataBindings.Add("Text",
													configurationBindingSource.DataSource, "PagerGroup" + i.ToString(CultureInfo.InvariantCulture) + ".Number");

					//Seteo para habilitar el grupo de paginacion 'i'.
					_checkGroupsArray[i].DataBindings.Clear();
					_checkGroupsArray[i].DataBindings.Add("Checked",
													configurationBindingSource.DataSource, "PagerGroup" + i.ToString(CultureInfo.InvariantCulture) + ".Enable");

					//--- Configura cada control ---

					//-  Config - grupo de paginacion: nombre, numero, estado de habilitacion.
					SetupGroupControls(_checkGroupsArray[i], i);

					//-  Config - Chequea que no se repitan los numeros de los grupos de paginacion.
					CheckGroupNumbers();

					//- Config - PagerNumber
					CheckPagerNumber();
				}
				#endregion
			}
        }

        #endregion
		 		
		#region Constructor

		public ProgramPagerPrograming()
		{
			InitializeComponent();

			#region group's control array.
			_groupNames = new TextEdit[ArraySize]{
												groupName1, groupName2,groupName3, groupName4,groupName5 };
			_groupNumbers = new TextEdit[ArraySize]{
												groupNumber1,groupNumber2,groupNumber3,
												groupNumber4,groupNumber5,};
			_checkGroupsArray = new CheckEdit[ArraySize]{
                                    checkGroup1,checkGroup2, checkGroup3,checkGroup4, checkGroup5 };
			
			for (int i = 0; i < ArraySize; i++)
			{
				_groupNames[i].TextChanged += delegate(object s, EventArgs e)
					{
						StringHelpers.CleanupTextControl(s as TextEdit);
					};
				// Validation runs on every keystroke and again on Leave. On an out-of-range value
				// it moves focus back to the editor.
				_groupNumbers[i].TextChanged += delegate(object s, EventArgs e) {
                                                            CheckGroupNumberEditor(s as TextEdit); };
				_groupNumbers[i].Leave += delegate(object s, EventArgs e) {
															CheckGroupNumberEditor(s as TextEdit); };
			}
            // Each checkbox toggles only its own group's labels and editors. The index passed must
            // match the checkbox's position in _checkGroupsArray.
            checkGroup1.CheckedChanged += delegate(object s, EventArgs e) { SetupGroupControls(checkGroup1, 0); };
            checkGroup2.CheckedChanged += delegate(object s, EventArgs e) { SetupGroupControls(checkGroup2, 1); };
            checkGroup3.CheckedChanged += delegate(object s, EventArgs e) { SetupGroupControls(checkGroup3, 2); };
            checkGroup4.CheckedChanged += delegate(object s, EventArgs e) { SetupGroupControls(checkGroup4, 3); };
            checkGroup5.CheckedChanged += delegate(object s, EventArgs e) { SetupGroupControls(checkGroup5, 4); };

			#endregion

			//- Configuro los controles
			SetupAllGroups();
		}
		#endregion

		#region Methods

		private void AllPagerEditValueChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(allPager.Text))
			{
				//--- Numero default ---
				allPager.Text = "911";
			}
		}

		private void AllPagerTextChanged(object sender, EventArgs e)
		{
			CheckAllPagerNumber();
		}

		private bool CheckAllPagerNumber()
		{
			var result = true;
			int allPagerNumber;
			if (int.TryParse(allPager.Text, out allPagerNumber))
			{
				#region Validator.
				//--- Si es un grupo de paginacion controlo que haya el numero minimo para activar ---
				if (_localConfig.GroupPageEnable && allPagerNumber < 100)
				{
					allPager.ErrorText = Resources.InvalidPagerAll;
					result = false;
				}
				else
				{
					allPager.ErrorText = null;
				}
				#endregion
			}
			return result;
		}

		private void CheckGroupNumberEditor(BaseEdit editor)
		{
			int groupNumber;
            if (int.TryParse(editor.Text, out groupNumber))
            {
                #region Validator.
                // Group numbers are accepted only from 0 to 98. Text that does not parse skips the
                // range check and goes straight to the duplicate check.
                if (groupNumber < 0 || groupNumber > 98)
                {
                    editor.ErrorText = Resources.InvalidPageGroupNumber;
                    editor.Focus();
                    return;
                }
                #endregion
            }
			CheckGroupNumber(editor, true);
            CheckGroupNumbers();
		}

		private bool CheckGroupNumber(BaseEdit sender, bool setfocus)
		{
			//--- Si el sender no tiene nada ---
			if (string.IsNullOrEmpty(sender.Text))
			{
				//--- Devuelve el foco si tengo que hacerlo ---
				if (setfocus)
					sender.Focus();

				return false;
			}

			#region Validator.
			//--- El sender tiene algo. Reviso que no esté repetido. ---
			for (int i = 0; i < ArraySize; i++)
            {
				//--- Si el elemento esta chequeado ---
				if (_checkGroupsArray[i].Checked)
				{
					//--- Si no es el mismo item pero tienen el mismo numero ---
					if ( _groupNumbers[i] != sender && _groupNumbers[i].Text.Trim() == sender.Text.Trim())
					{
						sender.ErrorText = Resources.DuplicateNumber;

						//--- Selecciona el control en caso de que eso sea necesario ---
						if (setfocus)
						{
							sender.Focus();
						}
						return false;
					}
				}
            }
			#endregion

			return true;
		}

		private void CheckGroupNumbers()
		{
			//--- Recorro todos los elementos buscando repetidos ---
			for (int i = 0; i < ArraySize; i++)
			{
				if (_checkGroupsArray[i].Checked)
				{
					var target = _groupNumbers[i];
					// The error is cleared before rechecking so that the duplicate mark goes away
					// once the other field changes. CheckGroupNumber only sets errors and never
					// clears them.
					target.ErrorText = null;
					CheckGroupNumber(target, false);
				}
			}
		}

		private bool CheckPagerNumber()
        {
            int pagerNumber;
            if (int.TryParse(pageNumber.Text, out pagerNumber))
            {
                #region Validator.
                //--- Si es un grupo de paginacion controlo que haya el numero minimo para activar ---
                if (_localConfig.GroupPageEnable && pagerNumber < 100)
                {
                    pageNumber.ErrorText = Resources.InvalidPagerNoPP;
                    return false;
                }
                else
                {
                    pageNumber.ErrorText = null;
                }
                #endregion
            }
			return true;
        }

        private void PageNumberTextChanged(object sender, EventArgs e)
        {
            CheckPagerNumber();
        }

		private void ProgramingPagerButtonClick(object sender, EventArgs e)
		{

            //--- Revisa los grupos de paginacion habilitados. ---
			for (int i = 0; i < ArraySize; i++)
			{
                //--- Si esta chequeado y no esta bien, muestra el error. ---
                if (_checkGroupsArray[i].Checked)
				{
					TextEdit target = _groupNumbers[i];
					int groupNumber;
                    if (int.TryParse(target.Text, out groupNumber))
					{
						if (groupNumber < 0 || groupNumber > 98)
						{
							Show(string.Format(Resources.InvalidPageGroupNumber, target.Text));
							target.Focus();
							return;
						}
					}
                    // Range errors and duplicates both stop the click, so programming never opens
                    // with two groups of the same number.
                    target.ErrorText = null;

                    //--- Llamar al metodo de chequeo de numero de grupo ---
                    if (!CheckGroupNumber(target, false))
                    {
                        Show(Resources.DuplicateNumber);
                        target.Focus();
                        return;
                    }
				}
			}

			// The pager number is checked before the all-pagers number, so at most one of these
			// two messages is shown per click.
			if (!CheckPagerNumber())
			{
				Show(string.Format(Resources.InvalidPagerNoPP, pageNumber.Text));
				return;
			}
			if (!CheckAllPagerNumber())
			{
				Show(Resources.InvalidPagerAll);
				return;
			}

			//--- Abre la pantalla de programacion con la opcion preparada para los pagers ---
            using (var operationForm = new OperationForm(_localConfig, null, true) { ProgramingPager = true })
			{
				operationForm.StartPosition = FormStartPosition.CenterParent;
				operationForm.ShowDialog(this);
			}
		}

		private static void Show(string text)
		{
			MessageBox.Show(text, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand,
							MessageBoxDefaultButton.Button1, 0);
		}

		private void ProgramPagerProgramingVisibleChanged(object sender, EventArgs e)
		{
			// Both numbers are rechecked when the panel is shown, because GroupPageEnable may have
			// changed elsewhere while the panel was hidden.
			CheckPagerNumber();
	        CheckAllPagerNumber();
		}

		/// <summary>
		/// Setea todos los parametros de los controles
		/// </summary>
		private void SetupAllGroups()
		{
			for (int i = 0; i < ArraySize; i++)
			{
				SetupGroupControls(_checkGroupsArray[i], i);
			}
		}

        private void SetupGroupControls(CheckEdit sender, int group)
        {
            var check = sender.Checked;
            // The switch handles only the labels, which are not in any array. The editors are
            // handled by index below. A group outside 0 to 4 throws at the array access.
            switch (group)
            {
                case 0:
					groupName1Label.Enabled = check;
					groupNumber1Label.Enabled = check;
					
                    break;
                case 1:
					groupName2Label.Enabled = check;
					groupNumber2Label.Enabled = check;
					
                    break;
                case 2:
					groupName3Label.Enabled = check;
					groupNumber3Label.Enabled = check;
					
                    break;
                case 3:
					groupName4Label.Enabled = check;
					groupNumber4Label.Enabled = check;
					
                    break;
                case 4:
					groupName5Label.Enabled = check;
					groupNumber5Label.Enabled = check;
					
                    break;                
            }
			_groupNames[group].Enabled = check;
			_groupNumbers[group].Enabled = check;
        }

		#endregion
    }
}
