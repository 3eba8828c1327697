using System;
using System.Diagnostics;

using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// PerformanceCounterCategoryHelper provides helper methods for PerformanceCounterCategory Class
    /// </summary>
	public class PerformanceCounterCategoryHelper
	{
        /// <summary>
        /// Determines whether the specified counter is registered to the specified category on the local computer.
        /// </summary>
        /// <param name="counterName">The name of the counter to look for. </param>
        /// <param name="categoryName">The name of the category to look in. </param>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="counterName"/> or <paramref name="categoryName"/> parameter is null. </exception>
        /// <returns>true if the specified counter is registered on the local computer;false if the category does not exist or the counter is not registered to the specified category. </returns>
		[DispId(0)]
        public bool CounterExists(
            string counterName,
            string categoryName) 
        {
            // Looks only at the local computer; a null name throws ArgumentNullException.
            return System.Diagnostics.PerformanceCounterCategory.CounterExists(counterName, categoryName);
        }

        /// <summary>
        /// Determines whether the specified counter is registered to the specified category on the specified computer.
        /// </summary>
        /// <param name="counterName">The name of the counter to look for. </param>
        /// <param name="categoryName">The name of the category to look in. </param>
        /// <exception cref="T:System.ArgumentException">The computer name has invalid syntax. <paramref name="categoryName"/> is an empty string (""). </exception>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="counterName"/> or <paramref name="categoryName"/> parameter is null. </exception>
        /// <returns>true if the specified counter is registered on the specified computer,false if the category does not exist or the counter is not registered to the specified category. </returns>
		[DispId(1)]
        public bool CounterExists(
            string counterName,
            string categoryName,
            string machineName) 
        {
            // machineName "." refers to the local computer, as the framework treats it.
            return System.Diagnostics.PerformanceCounterCategory.CounterExists(counterName, categoryName, machineName);
        }

        /// <summary>
        /// Creates a new performance counter category and an initial counter and registers them on the local computer.
        /// </summary>
		/// <param name="categoryName">The name of the category to create. </param>
		/// <param name="categoryHelp">The description message that tells the user what the category is about. </param>
		/// <param name="counterName">The name of the first counter to register to the category. </param>
		/// <param name="counterHelp">The help message that tells the user what the counter is about. </param>
		/// <param name="categoryType">Indicates whether the category is single-instance or multi-instance. </param>
        /// <exception cref="T:System.ArgumentException">The computer name has invalid syntax. <paramref name="categoryName"/> is an empty string (""). -or- <paramref name="counterName"/> is an empty string. </exception>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="categoryName"/> or <paramref name="counterName"/> parameter is null. </exception>
        /// <exception cref="T:System.UnauthorizedAccessException">The caller does not have administrative credentials to create the category. </exception>
        /// <returns>A <see cref="T:System.Diagnostics.PerformanceCounterCategory"/> representing the newly registered category.</returns>
		[DispId(2)]
        public PerformanceCounterCategory Create(
            string categoryName,
            string categoryHelp,
            System.Diagnostics.PerformanceCounterCategoryType categoryType,
            string counterName,
            string counterHelp) 
        {
            // Needs administrative rights; the new category comes back through the conversion
            // operator into the wrapper type.
            return (PerformanceCounterCategory)System.Diagnostics.PerformanceCounterCategory.Create(categoryName, categoryHelp, categoryType, counterName, counterHelp);
        }

		/// <summary>
		/// Creates a new performance counter category with the counters specified in the <see cref="T:System.Diagnostics.CounterCreationDataCollection"/> and registers the category on the local computer.
		/// </summary>
		/// <param name="categoryName">The name of the category to create. </param>
		/// <param name="categoryHelp">A description message that tells the user what the category is about. </param>
		/// <param name="categoryType">Indicates whether the category is single-instance or multi- instance. </param>
		/// <param name="counterData">The collection containing a list of all the counters and corresponding help strings that will be registered to this category.</param>
		/// <exception cref="T:System.ArgumentException">The computer name has invalid syntax. <paramref name="categoryName"/> is an empty string (""). </exception>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="categoryName"/> or <paramref name="counterData"/> parameter is null.-or- The <paramref name="counterData"/> object contains a <see cref="T:System.Diagnostics.CounterCreationData"/> object that is null.</exception>
		/// <exception cref="T:System.UnauthorizedAccessException">The caller does not have administrative credentials to create the category. </exception>
		/// <returns>A <see cref="T:System.Diagnostics.PerformanceCounterCategory"/> representing the newly registered category.</returns>
		[DispId(3)]
        public PerformanceCounterCategory Create(
            string categoryName,
            string categoryHelp,
            System.Diagnostics.PerformanceCounterCategoryType categoryType,
            CounterCreationDataCollection counterData) 
        {
            // The wrapper collection is cast to the framework collection, so it has to convert
            // cleanly to that type.
            return (PerformanceCounterCategory)System.Diagnostics.PerformanceCounterCategory.Create(categoryName, categoryHelp, categoryType, (System.Diagnostics.CounterCreationDataCollection)counterData);
        }

		/// <summary>
		/// Deletes the performance counter category from the local computer's registry.
		/// </summary>
		/// <param name="categoryName">The name of the category to delete. </param>
        /// <exception cref="T:System.ArgumentException"><paramref name="categoryName"/> is an empty string ("").</exception>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="categoryName"/> is null.</exception>
		/// <exception cref="T:System.ArgumentException">The specified category is registered as multi-instance.</exception>
		/// <exception cref="T:System.InvalidOperationException">The category does not exist.</exception>
        /// <exception cref="T:System.UnauthorizedAccessException">You do not have administrator privileges on the computer that you are calling from. </exception>
		[DispId(4)]
        public void Delete(
            string categoryName) 
        {
            // Removes the category for every process on the machine, not only for this client.
            System.Diagnostics.PerformanceCounterCategory.Delete(categoryName);
        }

        /// <summary>
        /// Determines whether the specified category is registered to the local computer.
        /// </summary>
        /// <param name="categoryName">The category to search for. </param>
        /// <returns>true if the specified category is registered to the local computer;otherwise, false. </returns>
		[DispId(5)]
        public bool Exists(
            string categoryName) 
        {
            // A null name throws ArgumentNullException here as well, as the framework call does
            // for the other overloads.
            return System.Diagnostics.PerformanceCounterCategory.Exists(categoryName);
        }

		/// <summary>
		/// Determines whether the specified category is registered to the specified computer.
		/// </summary>
		/// <param name="categoryName">The category to search for. </param>
		/// <param name="machineName">The computer to search on for the category. </param>
		/// <returns>true if the specified category is registered to the specified computer;otherwise, false. </returns>
		/// <exception cref="T:System.ArgumentException">The computer name has invalid syntax.-or- The <paramref name="categoryName"/> parameter is an empty string ("").</exception>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="categoryName"/> or <paramref name="machineName"/> parameter is null.</exception>
		/// <exception cref="T:System.UnauthorizedAccessException">The user does not have the necessary permissions to read from the registry.</exception>
		[DispId(6)]
        public bool Exists(
            string categoryName,
            string machineName) 
        {
            return System.Diagnostics.PerformanceCounterCategory.Exists(categoryName, machineName);
        }

        /// <summary>
        /// Gets all of the performance counter categories from the local computer.
        /// </summary>
        /// <returns>The found performance counter categories.</returns>
		[DispId(7)]
        public PerformanceCounterCategoryArray GetCategories()
        {
            // Goes through the implicit conversion, so a null result would give a null wrapper.
            return (PerformanceCounterCategoryArray)System.Diagnostics.PerformanceCounterCategory.GetCategories();
        }

		/// <summary>
		/// Gets all of the performance counter categories from the specified computer.
		/// </summary>
		/// <param name="machineName">The name of the computer in which to list the categories. </param>
        /// <exception cref="T:System.ArgumentException">The computer name has invalid syntax. </exception>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="machineName"/> parameter is null.</exception>
		/// <exception cref="T:System.UnauthorizedAccessException">The user does not have the necessary permissions to read from the registry.</exception>
		/// <returns>The found performance counter categories.</returns>
		[DispId(8)]
        public PerformanceCounterCategoryArray GetCategories(
            string machineName) 
        {
            // Reading from a remote computer needs registry read permission on that computer.
            return (PerformanceCounterCategoryArray)System.Diagnostics.PerformanceCounterCategory.GetCategories(machineName);
        }

        /// <summary>
        /// Determines whether the specified instance is registered to the specified category on the local computer.
        /// </summary>
        /// <param name="instanceName">The name of the instance to find.</param>
        /// <param name="categoryName">The name of the category that contains the instance.</param>
        /// <returns>true if the category exists on the local computer and contains the specified instance; otherwise, false.</returns>
        [DispId(9)]
        public bool InstanceExists(
            string instanceName,
            string categoryName) 
        {
            // Returns false when the category itself is missing rather than throwing.
            return System.Diagnostics.PerformanceCounterCategory.InstanceExists(instanceName, categoryName);
        }


        /// <summary>
        /// Determines whether the specified instance is registered to the specified category on the specified computer.
        /// </summary>
        /// <param name="instanceName">The name of the instance to find.</param>
        /// <param name="categoryName">The name of the category that contains the instance.</param>
        /// <param name="machineName">The name of the computer to look on.</param>
        /// <returns>true if the category exists on the specified computer and contains the specified instance; otherwise, false.</returns>
        [DispId(10)]
        public bool InstanceExists(
            string instanceName,
            string categoryName,
            string machineName) 
        {
            return System.Diagnostics.PerformanceCounterCategory.InstanceExists(instanceName, categoryName, machineName);
        }
    } // End Class PerformanceCounterCategoryHelper
} // End Namespace VallaRel.Diagnostics
