/*
 * Loads assemblies the runtime cannot find from resources embedded in this assembly. Initialize
 * creates one resolver, and its constructor hooks AppDomain.AssemblyResolve. On each request the
 * resolver hashes the requested simple name to pick a resource, loads its bytes with Assembly.Load
 * and caches the result by simple name. ModuleInitializer's members are empty.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
namespace AutoF.Startup
{
	internal class ModuleInitializer
	{
		private static bool initialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ModuleInitializer()
		{
		}
	}
}
namespace AutoF.AssemblyLoading
{
	internal class EmbeddedAssemblyResolver
	{
		private Hashtable loadedAssemblies;

		private static bool initialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EmbeddedAssemblyResolver()
		{
			AppDomain appDomain = AppDomain.CurrentDomain;
			appDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
			// The static flag stops repeated calls from subscribing the handler twice; it is not
			// locked.
			if (!EmbeddedAssemblyResolver.initialized)
			{
				EmbeddedAssemblyResolver.initialized = true;
				new EmbeddedAssemblyResolver();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			if (loadedAssemblies == null)
			{
				loadedAssemblies = new Hashtable();
			}
			// Only a cache miss triggers a resource lookup. Any failure is swallowed, so the
			// handler returns null and the runtime reports the load failure.
			if (loadedAssemblies[GetShortName(args.Name.Trim())] == null)
			{
				try
				{
					RSACryptoServiceProvider.UseMachineKeyStore = true;
					MD5 md5 = new MD5CryptoServiceProvider();
					byte[] bytes = Encoding.Unicode.GetBytes(GetShortName(args.Name.Trim()));
					// The resource name is a fixed prefix plus the Base64 MD5 of the UTF-16 simple
					// name, so case and spelling must match exactly.
					string resourceName = "nBrRLwpezwOTzbpPVa.acTZY49dlptaxgv2E3W0CovIn_" + Convert.ToBase64String(md5.ComputeHash(bytes));
					Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceName);
					if (manifestResourceStream != null)
					{
						try
						{
							BinaryReader binaryReader = new BinaryReader(manifestResourceStream);
							binaryReader.BaseStream.Position = 0L;
							byte[] data = new byte[manifestResourceStream.Length];
							binaryReader.Read(data, 0, data.Length);
							binaryReader.Close();
							Assembly assembly = Assembly.Load(data);
							// The cache key is the loaded assembly's own simple name. If it
							// differs from the requested name, the lookup below misses.
							loadedAssemblies.Add(GetShortName(assembly.FullName.Trim()), assembly);
						}
						catch
						{
						}
					}
				}
				catch (Exception)
				{
				}
			}
			string requestedName = "";
			string key = "";
			Assembly result = null;
			try
			{
				requestedName = args.Name.Trim();
				key = GetShortName(requestedName);
				if (loadedAssemblies[key] != null)
				{
					result = (Assembly)loadedAssemblies[key];
				}
			}
			catch
			{
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetShortName(string name)
		{
			string shortName = name.Trim();
			int commaIndex = shortName.IndexOf(',');
			if (commaIndex >= 0)
			{
				shortName = shortName.Substring(0, commaIndex);
			}
			return shortName;
		}
	}
}
