/*
 * Serializable entry for one assignable thing, keyed by an Id of any type T, with title, assigned
 * and read-only flags, optional sort order and item type.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	[Serializable]
	public class AssignmentEntry<T>
	{
		public T Id { get; set; }

		public string Title { get; set; }

		public Boolean IsAssigned { get; set; }

		public Boolean IsReadOnly { get; set; }

		public Int32? SortOrder { get; set; }

		public ItemType? ItemType { get; set; }
	}
}
