using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Google.Play.Games.WpfUtils.Localization;

namespace Google.Play.Games.WpfUtils.ViewModels
{
    /// <summary>
    /// View model base with change notification and per-property error lists reported through
    /// INotifyDataErrorInfo.
    /// </summary>
    public class BindableBase : INotifyDataErrorInfo, INotifyPropertyChanged
    {
        /// <summary>
        /// Each stored list is non-empty and has no duplicate messages; a key is removed when its
        /// last error goes.
        /// </summary>
        private readonly Dictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();

        /// <summary>
        /// The flow direction based on the flow direction of the window and the current UI culture.
        /// </summary>
        public FlowDirection FlowDirection => Layout.GetFlowDirection();

        /// <summary>
        /// Check whether the specified condition is true, and either add or remove the error message
        /// based on the result. After adding an error, notifies the UI that there is an error message.
        /// The error is identified by the caller member name.
        /// </summary>
        /// <param name="isError">Whether the condition to check for is true of false.</param>
        /// <param name="errorMessage">The error message to add/remove if true/false.</param>
        /// <param name="propertyName">The caller member name representing the error.</param>
        protected void HandleError(Func<bool> isError, string errorMessage, [CallerMemberName] string propertyName = null)
        {
            // Each message is tracked separately, so several checks can share one property name.
            // By default errors are filed under the calling member, so calls from outside a
            // property setter need an explicit name.
            if (isError())
            {
                AddError(propertyName, errorMessage);
            }
            else
            {
                RemoveError(propertyName, errorMessage);
            }
        }

        /// <summary>
        /// Clears all error messages for the specified property.
        /// </summary>
        /// <param name="propertyName">The property name for which to clear errors.</param>
        protected void ClearError(string propertyName)
        {
            // Raises both events even when the property had no errors.
            _errors.Remove(propertyName);
            OnErrorsChanged(propertyName);
        }


        /// <summary>
        /// Adds an error associated with the specified <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">The name of the property to add the error for.</param>
        /// <param name="error">The string error message to add.</param>
        private void AddError(string propertyName, string error)
        {
            // A duplicate message returns without raising any event.
            if (!_errors.TryGetValue(propertyName, out List<string> errors))
            {
                errors = new List<string>();
                _errors[propertyName] = errors;
            }
            else if (errors.Contains(error))
            {
                return;
            }
            errors.Add(error);
            OnErrorsChanged(propertyName);
        }

        /// <summary>
        /// Removes the specified error associated with the
        /// specified <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">The name of the property to add the error for.</param>
        /// <param name="error">The string error message to remove.</param>
        private void RemoveError(string propertyName, string error)
        {
            // Removing a message that is not present raises nothing.
            if (_errors.ContainsKey(propertyName) && _errors[propertyName].Contains(error))
            {
                _errors[propertyName].Remove(error);
                if (_errors[propertyName].Count == 0)
                {
                    // Dropping the empty list keeps the invariant, so GetErrors then returns null
                    // for this property.
                    _errors.Remove(propertyName);
                }
                OnErrorsChanged(propertyName);
            }
        }

        private void OnErrorsChanged(string propertyName)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
            // HasErrors is computed, so bindings re-read it only when its change is announced
            // here, after ErrorsChanged.
            OnPropertyChanged(nameof(HasErrors));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="BindableBase.PropertyChanged" /> with
        /// the given property name.  If no property name is provided, uses
        /// CallerMemberName to detect the caller member.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets the property to a new value if the the existing value is not the same, and
        /// raises the <see cref="BindableBase.PropertyChanged" /> event with
        /// the propertyName if a new value is set.
        /// Primary implementation for properties of value types and immutable object types.
        /// </summary>
        /// <typeparam name="T">The property type</typeparam>
        /// <param name="storage">The existing vale</param>
        /// <param name="value">The candidate new value</param>
        /// <param name="propertyName">The property name to notify changed, if the values are different.
        /// Detected via CallerMemberName attribute.</param>
        /// <returns>Whether the property's value changed.</returns>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // Uses object.Equals: for reference types without an Equals override, only a different
            // instance counts as a change, so mutating the same object does not notify.
            if (Equals(storage, value))
            {
                return false;
            }

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Returns an enumerable of the errors for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property to get errors for.</param>
        /// <returns>The enumerable list of errors for the property.</returns>
        public IEnumerable GetErrors(string propertyName)
        {
            // Errors are stored only per property, so a null or blank name, which asks for
            // object-level errors, returns null.
            if (string.IsNullOrWhiteSpace(propertyName))
            {
                return null;
            }
            _errors.TryGetValue(propertyName, out List<string> errors);
            // Null when the property has no errors; otherwise the stored list itself, which
            // reflects later changes.
            return errors;
        }

        /// <summary>
        /// Indicates whether any controls on the view model have errors.
        /// </summary>
        public bool HasErrors => _errors.Values.Any(r => r.Count > 0);
    }
}
