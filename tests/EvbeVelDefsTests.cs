/*
 * Checks how the EvbeVelDefs root getters choose between their default registry paths and the
 * branded ones under HKEY_LOCAL_MACHINE. Each test that writes keys goes through WithKeys, which
 * requires the branded key to be absent at the start and deletes its whole tree afterwards, so one
 * test's keys are not seen by another.
 */
using System;
using EvbeVel;
using Microsoft.Win32;
using Xunit;

namespace EvbeVel.Tests
{
	public class EvbeVelDefsTests
	{
		const string Branded = "SOFTWARE\\SyneNia";

		/// <summary>
		/// Runs a_Setup on a newly created branded key, then a_Check; the finally block removes the
		/// tree even when an assertion throws, and passing false keeps DeleteSubKeyTree from
		/// throwing if the key is already gone.
		/// </summary>
		static void WithKeys(Action<RegistryKey> a_Setup, Action a_Check)
		{
			Assert.Null(Registry.LocalMachine.OpenSubKey(Branded));
			try
			{
				a_Setup(Registry.LocalMachine.CreateSubKey(Branded));
				a_Check();
			}
			finally
			{
				Registry.LocalMachine.DeleteSubKeyTree(Branded, false);
			}
		}

		[Fact]
		public void RootsFallBackWithoutBrandedKeys()
		{
			// With no branded key every getter returns its default path; the app root is the
			// student registry root without its leading "Software\\" part.
			Assert.Null(Registry.LocalMachine.OpenSubKey(Branded));
			Assert.Equal("Software\\PRIDELIO", EvbeVelDefs.GetBrandRegistryRoot());
			Assert.Equal("Software\\PRIDELIO\\Study", EvbeVelDefs.GetStudyRegistryRoot());
			Assert.Equal("Software\\PRIDELIO\\Study\\Tutor", EvbeVelDefs.GetTutorRegistryRoot());
			Assert.Equal("Software\\PRIDELIO\\Study\\Student", EvbeVelDefs.GetStudentRegistryRoot());
			Assert.Equal("PRIDELIO\\Study\\Student", EvbeVelDefs.GetStudentAppRoot());
			Assert.Equal("Software\\PRIDELIO\\Shared Components", EvbeVelDefs.GetSharedComponentsRegistryRoot());
		}

		[Fact]
		public void RootsAreBrandedWhenTheirKeysExist()
		{
			WithKeys(k =>
			{
				// With these three subkeys and the InstalledProduct value present, every getter,
				// the app root included, returns a branded path.
				k.CreateSubKey("Assist\\Agent\\Settings");
				k.CreateSubKey("Assist\\Shared Components");
				k.CreateSubKey("Assist\\TeamLeader\\Settings").SetValue("InstalledProduct", "SVA");
			}, () =>
			{
				Assert.Equal("Software\\SyneNia", EvbeVelDefs.GetBrandRegistryRoot());
				Assert.Equal("Software\\SyneNia\\Assist", EvbeVelDefs.GetStudyRegistryRoot());
				Assert.Equal("Software\\SyneNia\\Assist\\TeamLeader", EvbeVelDefs.GetTutorRegistryRoot());
				Assert.Equal("Software\\SyneNia\\Assist\\Agent", EvbeVelDefs.GetStudentRegistryRoot());
				Assert.Equal("SyneNia\\Assist\\Agent", EvbeVelDefs.GetStudentAppRoot());
				Assert.Equal("Software\\SyneNia\\Assist\\Shared Components", EvbeVelDefs.GetSharedComponentsRegistryRoot());
			});
		}

		[Fact]
		public void TutorRootNeedsInstalledProductSVA()
		{
			// The tutor settings key alone is not enough: without the InstalledProduct value, or
			// with the value in lower case, the tutor root stays at its default, so the value
			// comparison is case-sensitive.
			WithKeys(k => k.CreateSubKey("Assist\\TeamLeader\\Settings"),
				() => Assert.Equal("Software\\PRIDELIO\\Study\\Tutor", EvbeVelDefs.GetTutorRegistryRoot()));
			WithKeys(k => k.CreateSubKey("Assist\\TeamLeader\\Settings").SetValue("InstalledProduct", "sva"),
				() => Assert.Equal("Software\\PRIDELIO\\Study\\Tutor", EvbeVelDefs.GetTutorRegistryRoot()));
		}

		[Fact]
		public void RecordingFieldsMatchTheRecType()
		{
			// Each SYNEVEL_AUDIO_REC_* constant must equal its SYNEVEL_AUDIO_REC_TYPE member cast
			// to uint, so code that uses either form agrees.
			Assert.Equal((uint)EvbeVelDefs.SYNEVEL_AUDIO_REC_TYPE.NET, EvbeVelDefs.SYNEVEL_AUDIO_REC_NET);
			Assert.Equal((uint)EvbeVelDefs.SYNEVEL_AUDIO_REC_TYPE.OWN, EvbeVelDefs.SYNEVEL_AUDIO_REC_OWN);
			Assert.Equal((uint)EvbeVelDefs.SYNEVEL_AUDIO_REC_TYPE.MIXED, EvbeVelDefs.SYNEVEL_AUDIO_REC_MIXED);
		}
	}
}
