namespace sys.net{
	/// <summary>
	/// TCP client over a System.Net.Sockets.Socket with Haxe-style streams. input and output stay
	/// null until connect succeeds, and are nulled again by close or shutdown.
	/// </summary>
	public class Socket : haxe.lang.HxObject
	{
		/// <summary>
		/// This constructor skips __hx_ctor_sys_net_Socket, so sock stays null and every method
		/// below needs it set first.
		/// </summary>
		public Socket(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Socket() : base()
		{
			global::sys.net.Socket.__hx_ctor_sys_net_Socket(this);
		}
		
		
		protected static void __hx_ctor_sys_net_Socket(global::sys.net.Socket __hx_this)
		{
			__hx_this.sock = default(global::System.Net.Sockets.Socket);
			// IPv4 only, because InterNetwork will not take IPv6 addresses. The socket is
			// blocking, so reads and writes wait unless setTimeout limits them.
			__hx_this.sock = new global::System.Net.Sockets.Socket(global::System.Net.Sockets.AddressFamily.InterNetwork, global::System.Net.Sockets.SocketType.Stream, global::System.Net.Sockets.ProtocolType.Tcp);
			__hx_this.sock.Blocking = true;
		}
		
		
		public System.Net.Sockets.Socket sock;
		
		public haxe.io.Input input;
		
		public haxe.io.Output output;
		
		public virtual void  close()
		{
			this.sock.Close();
			this.input = default(global::haxe.io.Input);
			this.output = default(global::haxe.io.Output);
		}
		
		
		public virtual void  write(string content)
		{
			// Needs a successful connect first, because output is null before it and after close
			// or shutdown.
			this.output.writeString(content, default(global::haxe.io.Encoding));
		}
		
		
		public virtual void  connect(global::sys.net.Host host, int port)
		{
			this.sock.Connect(host.ipAddress, port);
			{
				// Connect normally throws on failure itself. This check keeps the streams from
				// being built on a socket that is not connected.
				if (this.sock.Connected)
				{
					// Output and input each get their own NetworkStream over the same socket.
					this.output = new global::cs.io.NativeOutput(new global::System.Net.Sockets.NetworkStream(this.sock));
					this.input = new global::cs.io.NativeInput(new global::System.Net.Sockets.NetworkStream(this.sock));
				}
				else
				{
					throw global::haxe.lang.HaxeException.wrap("Connection failed.");
				}
				
			}
		}
		
		
		/// <summary>
		/// Only the direction that is shut down loses its stream. shutdown(false, false) does
		/// nothing.
		/// </summary>
		public virtual void  shutdown(bool read, bool write)
		{
			if (read && write)
			{
				this.sock.Shutdown(global::System.Net.Sockets.SocketShutdown.Both);
				this.input = default(global::haxe.io.Input);
				this.output = default(global::haxe.io.Output);
			}
			else
			{
				if (read)
				{
					this.sock.Shutdown(global::System.Net.Sockets.SocketShutdown.Receive);
					this.input = default(global::haxe.io.Input);
				}
				else
				{
					if (write)
					{
						this.sock.Shutdown(global::System.Net.Sockets.SocketShutdown.Send);
						this.output = default(global::haxe.io.Output);
					}
					
				}
				
			}
			
		}
		
		
		public virtual void  setTimeout(double timeout)
		{
			global::System.Net.Sockets.Socket _g = this.sock;
			// Seconds become rounded milliseconds: 1.5 gives 1500, and 0.0004 gives 0. In .NET a
			// timeout of 0 means no timeout. Send and receive get the same value.
			int x = global::haxe.lang.Runtime.toInt(global::haxe.root.Math.round(timeout * 1000));
			this.sock.SendTimeout = x;
			_g.ReceiveTimeout = x;
		}
		
		
		/// <summary>
		/// Dynamic access picks a field by its name hash. The cases here, in __hx_getField and in
		/// __hx_getFields must change together when a field is renamed.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 209784577:
					{
						this.output = ((haxe.io.Output) (value) );
						return value;
					}
					
					
					case 1042138122:
					{
						this.input = ((haxe.io.Input) (value) );
						return value;
					}
					
					
					case 1280842308:
					{
						this.sock = ((System.Net.Sockets.Socket) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names return a Closure bound to this instance. Field names return the current
		/// value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 735461151:
					{
						return new global::haxe.lang.Closure(this, "setTimeout", 735461151);
					}
					
					
					case 1795947670:
					{
						return new global::haxe.lang.Closure(this, "shutdown", 1795947670);
					}
					
					
					case 360725482:
					{
						return new global::haxe.lang.Closure(this, "connect", 360725482);
					}
					
					
					case 1348037855:
					{
						return new global::haxe.lang.Closure(this, "write", 1348037855);
					}
					
					
					case 1214453688:
					{
						return new global::haxe.lang.Closure(this, "close", 1214453688);
					}
					
					
					case 209784577:
					{
						return this.output;
					}
					
					
					case 1042138122:
					{
						return this.input;
					}
					
					
					case 1280842308:
					{
						return this.sock;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The void methods return null to the dynamic caller.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 735461151:
					{
						this.setTimeout(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case 1795947670:
					{
						this.shutdown(global::haxe.lang.Runtime.toBool(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]));
						break;
					}
					
					
					case 360725482:
					{
						this.connect(((global::sys.net.Host) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					
					case 1348037855:
					{
						this.write(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 1214453688:
					{
						this.close();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array baseArr)
		{
			baseArr.push("output");
			baseArr.push("input");
			baseArr.push("sock");
			base.__hx_getFields(baseArr);
		}
		
	}
}
