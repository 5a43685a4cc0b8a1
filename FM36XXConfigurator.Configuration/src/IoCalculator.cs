/*
 * Tracks how many bytes remain for IO elements in a record out of a fixed 218, and notifies
 * subscribers when that number changes. Update subtracts the sizes of monitored IO elements with a
 * nonzero priority and of event-driven elements that are switched on. Both sums come from Profile
 * extension methods, and each element costs its size plus one byte. A null profile sets the count
 * to zero. One shared instance is created lazily under a lock.
 */
using System;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.InputOutput;

namespace FM36XXConfigurator.Configuration
{
	public class IoCalculator
	{
		private const int MaxSizeIoElements = 218;

		private int _availableBytes;
		/// <summary>
		/// Starting with an empty delegate lets the event be raised without a null check.
		/// </summary>
		public event Action<int> AvailableBytesChanged = delegate { };

		private static volatile IoCalculator _instance;
		private static readonly object SyncRoot = new Object();

		public static IoCalculator Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (SyncRoot)
					{
						if (_instance == null)
							_instance = new IoCalculator();
					}
				}

				return _instance;
			}
		}

		public void Update(Profile profile)
		{
			if (profile == null)
			{
				this.AvailableBytes = 0;
				return;
			}

			// For example, two enabled 1-byte elements and one 4-byte element give 218 - (2 + 2 +
			// 5) = 209. The result can fall below zero.
			this.AvailableBytes = MaxSizeIoElements
			                      - profile.GetMonitoringIoSizes()
			                      - profile.GetEventualIoSizes();
		}

		public int AvailableBytes
		{
			get { return this._availableBytes; }
			set
			{
				// Assigning the current value raises no event. Only a real change notifies
				// subscribers.
				if (this._availableBytes == value)
				{
					return;
				}
				this._availableBytes = value;
				this.OnAvailableBytesChanged();
			}
		}

		public void OnAvailableBytesChanged()
		{
			this.AvailableBytesChanged(this.AvailableBytes);
		}
	}

	internal static class IoCalculatorExtensions
	{
		/// <summary>
		/// Base IO elements come first, then LV-CAN elements. The size lookups below depend on this
		/// order matching the profile's IO and LvCan lists.
		/// </summary>
		private static readonly IoElement[] StandardIoElements;
		static IoCalculatorExtensions()
		{
			var elements = new System.Collections.Generic.List<IoElement>();

			elements.AddRange(IoElementFactory.GetIoElements(IoGroup.BaseIo));
			elements.AddRange(IoElementFactory.GetIoElements(IoGroup.LvCanIo));

			StandardIoElements = elements.ToArray();
		}

		public static int GetMonitoringIoSizes(this Profile profile)
		{
			var iosSize = 0;

			// Profile IO entries match StandardIoElements by position. LvCan entry j uses index j
			// + IO.Count, so with 10 IO entries, LvCan[0] reads StandardIoElements[10].
			for (byte j = 0; j < profile.IO.Count; j++)
			{
				if (profile.IO[j].Priority > 0)
				{
					iosSize += GetRecordSize(StandardIoElements[j].Size);
				}
			}

			for (byte j = 0; j < profile.LvCan.Count; j++)
			{
				if (profile.LvCan[j].Priority > 0)
				{
					iosSize += GetRecordSize(StandardIoElements[j + profile.IO.Count].Size);
				}
			}

			return iosSize;
		}

		/// <summary>
		/// Calculates AVL IO elements that are used by eventual events
		/// </summary>
		/// <param name="profile"></param>
		/// <returns></returns>
		public static int GetEventualIoSizes(this Profile profile)
		{
			var iosSize = 0;
			// Green driving adds two 1-byte elements, so 4 bytes. Each other enabled feature, trip
			// and geofence frame with an event adds 2 bytes. Only the first entry of each feature
			// list is read.
			if (profile.GreenDriving[0].GreenDrivingEnable == 1)
			{
				iosSize += GetRecordSize(1);
				iosSize += GetRecordSize(1);
			}
			if (profile.OverSpeeding[0].OverSpeedingEnable == 1)
			{
				iosSize += GetRecordSize(1);
			}
			if (profile.Jamming[0].JammingEnable == 1)
			{
				iosSize += GetRecordSize(1);
			}
			if (profile.Immobilizer[0].ImmobilizerEnable == 1)
			{
				iosSize += GetRecordSize(1);
			}
			if (profile.Idling[0].IdlingEnable == 1)
			{
				iosSize += GetRecordSize(1);
			}

			iosSize += ((profile.Trip[0].Enable > 0) ? GetRecordSize(1) : 0);
			for (int i = 0; i < Constants.ProfileGeoFencesCount; i++)
			{
				iosSize += ((profile.Frame[i].Event > 0) ? GetRecordSize(1) : 0);
			}
			iosSize += ((profile.AutoGeofencing[0].Priority > 0) ? GetRecordSize(1) : 0);

			return iosSize;
		}

		/// <summary>
		/// A size of 4 counts as 5 bytes. A zero or negative size counts as nothing.
		/// </summary>
		private static int GetRecordSize(int size)
		{
			// Always 1 + IO size
			return ((size > 0) ? size + 1 : 0);
		}
	}
}
