// Stands in for Vuforia's TrackerManager, ImageTracker, DataSet and StateManager: which data sets
// the tracker holds and which are active. Each change prints a line.
using System;
using System.Collections.Generic;

namespace Vuforia
{
	public class TrackerManager
	{
		public static TrackerManager Instance { get; set; } = new TrackerManager();

		private readonly ImageTracker mImageTracker = new ImageTracker();
		private readonly StateManager mStateManager = new StateManager();

		public T GetTracker<T>() where T : class
		{
			return mImageTracker as T;
		}

		public StateManager GetStateManager()
		{
			return mStateManager;
		}
	}

	public class StateManager
	{
		public IEnumerable<TrackableBehaviour> GetTrackableBehaviours()
		{
			return UnityEngine.Object.FindObjectsOfType(typeof(TrackableBehaviour)) as TrackableBehaviour[];
		}
	}

	public class DataSet
	{
		public string Path { get; private set; }

		/// <summary>
		/// Takes the path of the data set's file; no file is read here.
		/// </summary>
		public bool Load(string path)
		{
			Path = path;
			Console.WriteLine("DataSet.Load " + path);
			return true;
		}
	}

	public class ImageTracker
	{
		private readonly List<DataSet> mDataSets = new List<DataSet>();
		private readonly List<DataSet> mActiveDataSets = new List<DataSet>();

		public DataSet CreateDataSet()
		{
			DataSet dataSet = new DataSet();
			mDataSets.Add(dataSet);
			return dataSet;
		}

		public IEnumerable<DataSet> GetDataSets()
		{
			return mDataSets;
		}

		/// <summary>
		/// The tracker's own list: deactivating a set while looping over it fails.
		/// </summary>
		public IEnumerable<DataSet> GetActiveDataSets()
		{
			return mActiveDataSets;
		}

		public bool ActivateDataSet(DataSet dataSet)
		{
			if (!mActiveDataSets.Contains(dataSet))
			{
				mActiveDataSets.Add(dataSet);
			}
			Console.WriteLine("ImageTracker.ActivateDataSet " + dataSet.Path);
			return true;
		}

		public bool DeactivateDataSet(DataSet dataSet)
		{
			Console.WriteLine("ImageTracker.DeactivateDataSet " + dataSet.Path);
			return mActiveDataSets.Remove(dataSet);
		}

		public bool Start()
		{
			Console.WriteLine("ImageTracker.Start");
			return true;
		}

		public void Stop()
		{
			Console.WriteLine("ImageTracker.Stop");
		}
	}
}
