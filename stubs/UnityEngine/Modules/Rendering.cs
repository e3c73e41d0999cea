// Stand-in for the engine's rendering module: textures, materials, shaders, meshes, renderers, cameras, lights, GL and Graphics keep the values they are given and draw nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextureFormat
	{
		RGB24 = 3
	}

	public enum TextureWrapMode
	{
		Repeat = 0,
		Clamp = 1
	}

	public enum RenderTextureFormat
	{
		ARGB32 = 0,
		Default = 7
	}

	/// <summary>
	/// A colour or depth buffer of a RenderTexture (a handle only).
	/// </summary>
	public struct RenderBuffer
	{
	}

	/// <summary>
	/// Base of every texture: its size and sampling settings.
	/// </summary>
	public class Texture : Object
	{
		protected int mWidth;
		protected int mHeight;
		private TextureWrapMode mWrapMode;

		public virtual int width { get { return mWidth; } set { mWidth = value; } }
		public virtual int height { get { return mHeight; } set { mHeight = value; } }
		public TextureWrapMode wrapMode { get { return mWrapMode; } set { mWrapMode = value; } }
	}

	/// <summary>
	/// A texture held in memory: its size and format; pixels are kept only once they are written or read.
	/// </summary>
	public class Texture2D : Texture
	{
		private TextureFormat mFormat;
		private Color[] mPixels;

		/// <summary>A blank texture, as asset loading makes it.</summary>
		private Texture2D()
		{
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			mWidth = width;
			mHeight = height;
			mFormat = format;
		}

				/// <summary>Copies the pixels from the active render target; nothing is rendered, so they stay black.</summary>
		public void ReadPixels(Rect source, int destX, int destY)
		{
			EnsurePixels();
		}

		/// <summary>The image as PNG: nothing is rendered, so this encodes the kept pixels (black when none were set).</summary>
		public byte[] EncodeToPNG()
		{
			EnsurePixels();
			return PngWriter.Encode(mWidth, mHeight, mPixels);
		}

		private void EnsurePixels()
		{
			if (mPixels == null)
			{
				mPixels = new Color[Math.Max(0, mWidth * mHeight)];
			}
		}
	}

	/// <summary>
	/// A render target: its size, depth and format (nothing is ever rendered into it).
	/// </summary>
	public class RenderTexture : Texture
	{
		private int mDepth;
		private RenderTextureFormat mFormat;

		/// <summary>A blank render texture, as asset loading makes it.</summary>
		private RenderTexture()
		{
		}

		public RenderTexture(int width, int height, int depth)
			: this(width, height, depth, RenderTextureFormat.Default)
		{
		}

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
		{
			mWidth = width;
			mHeight = height;
			mDepth = depth;
			mFormat = format;
		}

		/// <summary>The render target that drawing goes to (null: the screen).</summary>
		public static RenderTexture active { get; set; }

						public RenderBuffer colorBuffer { get { return new RenderBuffer(); } }
		public RenderBuffer depthBuffer { get { return new RenderBuffer(); } }

		public void Release()
		{
		}
	}

	/// <summary>
	/// A shader, known by name only.
	/// </summary>
	public class Shader : Object
	{
		private static int mGlobalMaximumLOD = int.MaxValue;

		/// <summary>A shader asset, as asset loading makes it.</summary>
		private Shader()
		{
		}

		public static int globalMaximumLOD { get { return mGlobalMaximumLOD; } set { mGlobalMaximumLOD = value; } }
	}

	/// <summary>
	/// A material: a shader and the properties set on it by name.
	/// </summary>
	public class Material : Object
	{
		private Shader mShader;
		private int mRenderQueue = -1;
		private Dictionary<string, Texture> mTextures = new Dictionary<string, Texture>();
		private Dictionary<string, float> mFloats = new Dictionary<string, float>();
		private Dictionary<string, Color> mColors = new Dictionary<string, Color>();
		private Dictionary<string, Vector4> mVectors = new Dictionary<string, Vector4>();

		/// <summary>A material asset without a shader, as asset loading makes it.</summary>
		private Material()
		{
		}

		public Material(Shader shader)
		{
			mShader = shader;
			if (shader != null)
			{
				name = shader.name;
			}
		}

		/// <summary>A copy of source: its shader, queue and every property.</summary>
		public Material(Material source)
		{
			mShader = source.mShader;
			mRenderQueue = source.mRenderQueue;
			mTextures = new Dictionary<string, Texture>(source.mTextures);
			mFloats = new Dictionary<string, float>(source.mFloats);
			mColors = new Dictionary<string, Color>(source.mColors);
			mVectors = new Dictionary<string, Vector4>(source.mVectors);
			name = source.name;
		}

		/// <summary>The queue set on the material, or the geometry queue (2000) by default.</summary>
		public int renderQueue
		{
			get { return mRenderQueue >= 0 ? mRenderQueue : 2000; }
			set { mRenderQueue = value; }
		}

		public Texture mainTexture
		{
			get { return GetTexture("_MainTex"); }
			set { SetTexture("_MainTex", value); }
		}

		/// <summary>Whether a property of that name has been set on the material.</summary>
		public bool HasProperty(string propertyName)
		{
			return mTextures.ContainsKey(propertyName) || mFloats.ContainsKey(propertyName) || mColors.ContainsKey(propertyName) || mVectors.ContainsKey(propertyName);
		}

		public void SetTexture(string propertyName, Texture texture)
		{
			mTextures[propertyName] = texture;
		}

		private Texture GetTexture(string propertyName)
		{
			Texture texture;
			return mTextures.TryGetValue(propertyName, out texture) ? texture : null;
		}

		public void SetFloat(string propertyName, float value)
		{
			mFloats[propertyName] = value;
		}

		public void SetColor(string propertyName, Color color)
		{
			mColors[propertyName] = color;
		}

		public void SetVector(string propertyName, Vector4 vector)
		{
			mVectors[propertyName] = vector;
		}

		/// <summary>Activates a pass for drawing with GL; nothing is drawn, so it always succeeds.</summary>
		public bool SetPass(int pass)
		{
			return true;
		}
	}

	/// <summary>
	/// Mesh data: the arrays it is given.
	/// </summary>
	public class Mesh : Object
	{
		private Vector3[] mVertices = new Vector3[0];
		private Vector3[] mNormals = new Vector3[0];
		private Vector2[] mUv = new Vector2[0];
		private int[] mTriangles = new int[0];
		private Bounds mBounds;

		public Vector3[] vertices { get { return (Vector3[])mVertices.Clone(); } set { mVertices = (Vector3[])value.Clone(); } }
		public Vector2[] uv { get { return (Vector2[])mUv.Clone(); } set { mUv = (Vector2[])value.Clone(); } }
		public int[] triangles { get { return (int[])mTriangles.Clone(); } set { mTriangles = (int[])value.Clone(); } }

		/// <summary>The box around the vertices.</summary>
		public void RecalculateBounds()
		{
			if (mVertices.Length == 0)
			{
				mBounds = new Bounds(Vector3.zero, Vector3.zero);
				return;
			}
			Bounds b = new Bounds(mVertices[0], Vector3.zero);
			for (int i = 1; i < mVertices.Length; i++)
			{
				b.Encapsulate(mVertices[i]);
			}
			mBounds = b;
		}

		/// <summary>Vertex normals as the normalized sum of the face normals of the triangles that use each vertex.</summary>
		public void RecalculateNormals()
		{
			Vector3[] normals = new Vector3[mVertices.Length];
			for (int i = 0; i + 2 < mTriangles.Length; i += 3)
			{
				int a = mTriangles[i];
				int b = mTriangles[i + 1];
				int c = mTriangles[i + 2];
				if (a >= normals.Length || b >= normals.Length || c >= normals.Length)
				{
					continue;
				}
				Vector3 face = Vector3.Cross(mVertices[b] - mVertices[a], mVertices[c] - mVertices[a]);
				normals[a] += face;
				normals[b] += face;
				normals[c] += face;
			}
			for (int i = 0; i < normals.Length; i++)
			{
				normals[i] = normals[i].normalized;
			}
			mNormals = normals;
		}
	}

	/// <summary>
	/// Holds the mesh of a renderer; asking for the mesh of an empty filter gives it a new one.
	/// </summary>
	public class MeshFilter : Component
	{
		private Mesh mMesh;

		public Mesh mesh
		{
			get
			{
				if (mMesh == null)
				{
					mMesh = new Mesh();
				}
				return mMesh;
			}
			set { mMesh = value; }
		}

	}

	/// <summary>
	/// Base of every renderer: its materials and flags (nothing is drawn).
	/// </summary>
	public class Renderer : Component
	{
		private Material[] mSharedMaterials = new Material[0];
		private bool mMaterialsInstanced;
		private bool mCastShadows = true;
		private bool mReceiveShadows = true;

		public bool castShadows { get { return mCastShadows; } set { mCastShadows = value; } }
		public bool receiveShadows { get { return mReceiveShadows; } set { mReceiveShadows = value; } }

		/// <summary>A placeholder model's renderer holds its material asset: a blank one named after the model, with a blank texture.</summary>
		private Material[] SharedMaterials
		{
			get
			{
				if (mSharedMaterials.Length == 0 && mGameObject != null && mGameObject.mIsPlaceholder)
				{
					Material blank = (Material)Resources.CreateBlank(typeof(Material));
					blank.name = mGameObject.name;
					blank.mainTexture = (Texture)Resources.CreateBlank(typeof(Texture2D));
					mSharedMaterials = new Material[] { blank };
				}
				return mSharedMaterials;
			}
		}

		public Material sharedMaterial
		{
			get { return SharedMaterials.Length > 0 ? mSharedMaterials[0] : null; }
			set
			{
				mSharedMaterials = new Material[] { value };
				mMaterialsInstanced = false;
			}
		}

		/// <summary>The first material, copied for this renderer on first use.</summary>
		public Material material
		{
			get
			{
				Material[] all = materials;
				return all.Length > 0 ? all[0] : null;
			}
		}

		/// <summary>The materials, copied for this renderer on first use so changes touch only it.</summary>
		public Material[] materials
		{
			get
			{
				if (!mMaterialsInstanced)
				{
					for (int i = 0; i < SharedMaterials.Length; i++)
					{
						if (mSharedMaterials[i] != null)
						{
							mSharedMaterials[i] = new Material(mSharedMaterials[i]);
						}
					}
					mMaterialsInstanced = true;
				}
				return (Material[])mSharedMaterials.Clone();
			}
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	/// <summary>
	/// A renderer of a skinned mesh: its bounds and update flags.
	/// </summary>
	public class SkinnedMeshRenderer : Renderer
	{
		private Bounds mLocalBounds;
		private bool mUpdateWhenOffscreen;

		public Bounds localBounds { get { return mLocalBounds; } set { mLocalBounds = value; } }
		public bool updateWhenOffscreen { get { return mUpdateWhenOffscreen; } set { mUpdateWhenOffscreen = value; } }
	}

	/// <summary>
	/// A camera: its view settings, and an orthographic mapping between world and screen (nothing is rendered).
	/// </summary>
	public class Camera : Behaviour
	{
		private Rect mRect = new Rect(0f, 0f, 1f, 1f);
		private float mFieldOfView = 60f;
		private float mNearClipPlane = 0.3f;
		private float mFarClipPlane = 1000f;
		private float mDepth;
		private int mCullingMask = -1;
		private float mOrthographicSize = 5f;
		private RenderTexture mTargetTexture;
		private Shader mReplacementShader;
		private string mReplacementTag;

		/// <summary>The first enabled camera tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (Camera camera in allCameras)
				{
					if (camera.gameObject.tag == "MainCamera")
					{
						return camera;
					}
				}
				return null;
			}
		}

		/// <summary>The enabled cameras of active objects.</summary>
		private static Camera[] allCameras
		{
			get
			{
				List<Camera> cameras = new List<Camera>();
				foreach (Camera camera in FindObjectsOfType<Camera>())
				{
					if (camera.enabled && camera.gameObject.activeInHierarchy)
					{
						cameras.Add(camera);
					}
				}
				return cameras.ToArray();
			}
		}

		/// <summary>The viewport in screen fractions.</summary>
		public Rect rect { get { return mRect; } set { mRect = value; } }
		public float fieldOfView { get { return mFieldOfView; } set { mFieldOfView = value; } }
		public float nearClipPlane { get { return mNearClipPlane; } set { mNearClipPlane = value; } }
		public float farClipPlane { get { return mFarClipPlane; } set { mFarClipPlane = value; } }
		public float depth { get { return mDepth; } set { mDepth = value; } }
		public int cullingMask { get { return mCullingMask; } set { mCullingMask = value; } }
		public RenderTexture targetTexture { get { return mTargetTexture; } set { mTargetTexture = value; } }

		/// <summary>Viewport size in pixels (of the target texture, or the screen).</summary>
		private float pixelWidth { get { return (mTargetTexture != null ? mTargetTexture.width : Screen.width) * mRect.width; } }
		private float pixelHeight { get { return (mTargetTexture != null ? mTargetTexture.height : Screen.height) * mRect.height; } }

		/// <summary>Renders with shader in place of the objects' own (kept only; nothing is rendered).</summary>
		public void SetReplacementShader(Shader shader, string replacementTag)
		{
			mReplacementShader = shader;
			mReplacementTag = replacementTag;
		}

		/// <summary>
		/// World point to screen pixels (z: distance in front of the camera), by an orthographic mapping
		/// where the viewport's half height spans orthographicSize world units.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Transform t = transform;
			Vector3 local = Quaternion.Inverse(t.rotation) * (position - t.position);
			float unitsPerPixel = PixelsToUnits();
			float screenX = (mTargetTexture != null ? mTargetTexture.width : Screen.width) * mRect.x + pixelWidth * 0.5f + local.x / unitsPerPixel;
			float screenY = (mTargetTexture != null ? mTargetTexture.height : Screen.height) * mRect.y + pixelHeight * 0.5f + local.y / unitsPerPixel;
			return new Vector3(screenX, screenY, local.z);
		}

		/// <summary>The inverse of WorldToScreenPoint.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Transform t = transform;
			float unitsPerPixel = PixelsToUnits();
			float localX = (position.x - (mTargetTexture != null ? mTargetTexture.width : Screen.width) * mRect.x - pixelWidth * 0.5f) * unitsPerPixel;
			float localY = (position.y - (mTargetTexture != null ? mTargetTexture.height : Screen.height) * mRect.y - pixelHeight * 0.5f) * unitsPerPixel;
			return t.position + t.rotation * new Vector3(localX, localY, position.z);
		}

		private float PixelsToUnits()
		{
			float h = pixelHeight;
			return h > 0f ? mOrthographicSize * 2f / h : 1f;
		}
	}

	/// <summary>
	/// A light: its colour and intensity (nothing is lit).
	/// </summary>
	public class Light : Behaviour
	{
		private Color mColor = new Color(1f, 1f, 1f, 1f);
		private float mIntensity = 1f;

		public Color color { get { return mColor; } set { mColor = value; } }
		public float intensity { get { return mIntensity; } set { mIntensity = value; } }
	}

	/// <summary>
	/// Immediate-mode drawing: calls are accepted and draw nothing.
	/// </summary>
	public static class GL
	{
		public const int QUADS = 7;

		public static void PushMatrix()
		{
		}

		public static void PopMatrix()
		{
		}

		public static void LoadOrtho()
		{
		}

		public static void Begin(int mode)
		{
		}

		public static void End()
		{
		}

		public static void Color(Color c)
		{
		}

		public static void TexCoord(Vector3 v)
		{
		}

		public static void Vertex3(float x, float y, float z)
		{
		}

		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor)
		{
		}
	}

	/// <summary>
	/// Drawing with materials: calls are accepted and draw nothing.
	/// </summary>
	public static class Graphics
	{
		public static void Blit(Texture source, RenderTexture dest, Material mat)
		{
		}
	}
}
